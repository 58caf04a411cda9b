using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Settings for the status light of one array: colour, brightness and blink, each kept
	/// separately for the muted and unmuted state, plus an ID and two text fields. Every property
	/// setter clamps its value into range and then notifies watchers.
	/// </summary>
	public class CTIMP013Bma360_MicLED_CONTROL : INotifyPropertyChanged
	{
		// The structure to hold public config variables
		[System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013Bma360_MicLED_CONTROL
		{
			/// <summary>
			/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR: TIMP013Bma360 LED color to be used in MUTE condition
			/// </summary>
			public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
			/// <summary>
			/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR: TIMP013Bma360 LED color to be used in UNMUTE condition
			/// </summary>
			public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
			/// <summary>
			/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS: TIMP013Bma360 LED brightness to be used in MUTE condition
			/// </summary>
			public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
			/// <summary>
			/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS: TIMP013Bma360 LED brightness to be used in UNMUTE condition
			/// </summary>
			public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
			/// <summary>
			/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK: Setting TIMP013Bma360 LED Blinking enable/disable for MUTE condition
			/// </summary>
			public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
			/// <summary>
			/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK: Setting TIMP013Bma360 LED Blinking enable/disable for UNMUTE condition
			/// </summary>
			public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
			/// <summary>
			/// ID: BMA360 Id Setting
			/// </summary>
			public UInt32 ID;
			/// <summary>
			/// Unique name for the configuration element.
			/// </summary>
			public string RmrLabel;
			/// <summary>
			/// Configuration type.
			/// </summary>
			public string RmrType;
		}

		/// <summary>
		/// All values live in this one struct. Equals compares its fields directly, and the setters
		/// read and write it.
		/// </summary>
		private STIMP013Bma360_MicLED_CONTROL _TIMP013Bma360_MicLED_CONTROL;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, no PropertyChanged events are raised. Values are still clamped and stored as
		/// usual.
		/// </summary>
		protected bool _SendNotification = true;


		/// <summary>
		/// The string fields of a new struct are null, so they are set to empty first. This way
		/// nothing ever reads a null label or type.
		/// </summary>
		public CTIMP013Bma360_MicLED_CONTROL()
		{
			// Set string variables to empty string
			_TIMP013Bma360_MicLED_CONTROL.RmrLabel = String.Empty;
			_TIMP013Bma360_MicLED_CONTROL.RmrType = String.Empty;

			// This is a virtual call made from the constructor. An override in a derived class
			// runs before that class's own constructor body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// This copy first goes through this(), so defaults are applied. SetValues then overwrites
		/// each field with the source's value, which passes through the same clamping setters.
		/// </summary>
		public CTIMP013Bma360_MicLED_CONTROL(CTIMP013Bma360_MicLED_CONTROL timp013bma360_micled_control)
			: this()
		{
			// A null source throws NullReferenceException on its first property read.
			SetValues(timp013bma360_micled_control);
		}

		~CTIMP013Bma360_MicLED_CONTROL()
		{
		}



		#region EPA Configuration Variable Members

		/// <summary>
		/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR: TIMP013Bma360 LED color to be used in MUTE condition
		/// </summary>
		public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR
		{
			// Colour is stored in the range 1 to 8. Out-of-range input is clamped, not rejected.
			get => _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
			set
			{
				// Watchers are notified on every assignment, even when the value is the same as
				// before. Only the store is skipped in that case.
				if (value != _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR)
				{
					Byte tmp = value;
					// validate for max value
					if (tmp > 8)
					{
						// For example, 200 is stored as 8.
						tmp = 8;
					}
					// validate for min value
					if (tmp < 1)
					{
						// For example, 0 is stored as 1, so a colour can never be 0.
						tmp = 1;
					}
					// Once clamped, the value always passes this check, so the store always
					// happens here.
					if (IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(tmp))
						_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = tmp;
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR");
			}
		}

		/// <summary>
		/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR: TIMP013Bma360 LED color to be used in UNMUTE condition
		/// </summary>
		public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR
		{
			// Same rules as the mute colour: range 1 to 8, clamped.
			get => _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
			set
			{
				if (value != _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR)
				{
					Byte tmp = value;
					// validate for max value
					if (tmp > 8)
					{
						tmp = 8;
					}
					// validate for min value
					if (tmp < 1)
					{
						tmp = 1;
					}
					if (IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(tmp))
						_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = tmp;
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR");
			}
		}

		/// <summary>
		/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS: TIMP013Bma360 LED brightness to be used in MUTE condition
		/// </summary>
		public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS
		{
			// Brightness is stored in the range 0 to 3. Any larger value, for example 10, becomes
			// 3.
			get => _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
			set
			{
				if (value != _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS)
				{
					Byte tmp = value;
					// validate for max value
					if (tmp > 3)
					{
						tmp = 3;
					}
					// validate for min value
					if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(tmp))
						_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = tmp;
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS");
			}
		}

		/// <summary>
		/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS: TIMP013Bma360 LED brightness to be used in UNMUTE condition
		/// </summary>
		public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS
		{
			// Same rules as the mute brightness: range 0 to 3, clamped.
			get => _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
			set
			{
				if (value != _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS)
				{
					Byte tmp = value;
					// validate for max value
					if (tmp > 3)
					{
						tmp = 3;
					}
					// validate for min value
					if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(tmp))
						_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = tmp;
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS");
			}
		}

		/// <summary>
		/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK: Setting TIMP013Bma360 LED Blinking enable/disable for MUTE condition
		/// </summary>
		public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK
		{
			// Blink is a flag. 0 and 1 are kept as given, and any larger value becomes 1.
			get => _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
			set
			{
				if (value != _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK)
				{
					Byte tmp = value;
					// validate for max value
					if (tmp > 1)
					{
						tmp = 1;
					}
					// validate for min value
					if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(tmp))
						_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = tmp;
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK");
			}
		}

		/// <summary>
		/// TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK: Setting TIMP013Bma360 LED Blinking enable/disable for UNMUTE condition
		/// </summary>
		public Byte TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK
		{
			// Same rules as the mute blink flag: 0 stays 0, anything above 0 becomes 1.
			get => _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
			set
			{
				if (value != _TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK)
				{
					Byte tmp = value;
					// validate for max value
					if (tmp > 1)
					{
						tmp = 1;
					}
					// validate for min value
					if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(tmp))
						_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = tmp;
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK");
			}
		}

		/// <summary>
		/// ID: BMA360 Id Setting
		/// </summary>
		public UInt32 ID
		{
			get => _TIMP013Bma360_MicLED_CONTROL.ID;
			set
			{
				// ID values above 4294967040 are clamped down to 4294967040. Every smaller value
				// is stored as given.
				if (value != _TIMP013Bma360_MicLED_CONTROL.ID)
				{
					UInt32 tmp = value;
					// validate for max value
					if (tmp > 4294967040)
					{
						tmp = 4294967040;
					}
					// validate for min value
					if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidID(tmp))
						_TIMP013Bma360_MicLED_CONTROL.ID = tmp;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Unique name for the configuration element.
		/// </summary>
		public String RmrLabel
		{
			get => _TIMP013Bma360_MicLED_CONTROL.RmrLabel; 
			set
			{
				// A null value, or one longer than 255 characters, fails IsValidRmrLabel. The old
				// label is then kept, but watchers are still notified.
				if (value != _TIMP013Bma360_MicLED_CONTROL.RmrLabel)
				{
					String tmp = value;
					if (IsValidRmrLabel(tmp))
						_TIMP013Bma360_MicLED_CONTROL.RmrLabel = tmp;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		/// <summary>
		/// Configuration type.
		/// </summary>
		public String RmrType
		{
			get => _TIMP013Bma360_MicLED_CONTROL.RmrType; 
			set
			{
				// The same rule applies as for RmrLabel: null or more than 255 characters leaves
				// the current type unchanged.
				if (value != _TIMP013Bma360_MicLED_CONTROL.RmrType)
				{
					String tmp = value;
					if (IsValidRmrType(tmp))
						_TIMP013Bma360_MicLED_CONTROL.RmrType = tmp;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		#endregion EPA Configuration Variable Members

		#region EPA Id, MaxParameterSize, and PropertyIds
		// Public property to get the ParameterId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_ParameterNumber => 1;

		// Public property to get the MaxParameterSize
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize => 3;

		// Public property to get the PropertyId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_PropertyID => 3533;

		// Public property to get the ParameterId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_ParameterNumber => 2;

		// Public property to get the MaxParameterSize
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize => 3;

		// Public property to get the PropertyId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_PropertyID => 3534;

		// Public property to get the ParameterId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_ParameterNumber => 3;

		// Public property to get the MaxParameterSize
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize => 3;

		// Public property to get the PropertyId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_PropertyID => 3535;

		// Public property to get the ParameterId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_ParameterNumber => 4;

		// Public property to get the MaxParameterSize
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize => 3;

		// Public property to get the PropertyId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_PropertyID => 3536;

		// Public property to get the ParameterId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_ParameterNumber => 5;

		// Public property to get the MaxParameterSize
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize => 3;

		// Public property to get the PropertyId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_PropertyID => 3537;

		// Public property to get the ParameterId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_ParameterNumber => 6;

		// Public property to get the MaxParameterSize
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize => 3;

		// Public property to get the PropertyId
		public static UInt32 TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_PropertyID => 3538;

		// Public property to get the ParameterId
		public static UInt32 ID_ParameterNumber => 0;

		// Public property to get the MaxParameterSize
		public static UInt32 ID_MaxParameterSize => 0;

		// Public property to get the PropertyId
		public static UInt32 ID_PropertyID => 5480;

		// Public property to get the ParameterId
		public static UInt32 RmrLabel_ParameterNumber => 0;

		// Public property to get the MaxParameterSize
		public static UInt32 RmrLabel_MaxParameterSize => 0;

		// Public property to get the PropertyId
		public static UInt32 RmrLabel_PropertyID => 65538;

		// Public property to get the ParameterId
		public static UInt32 RmrType_ParameterNumber => 0;

		// Public property to get the MaxParameterSize
		public static UInt32 RmrType_MaxParameterSize => 0;

		// Public property to get the PropertyId
		public static UInt32 RmrType_PropertyID => 65539;


		#endregion EPA Id, MaxParameterSize, and PropertyIds

		/// <summary>
		/// Default values: mute colour 1, unmute colour 5, both brightness levels 1, both blink
		/// flags off, ID 0, and empty strings. Each assignment goes through its setter, so it fires
		/// a notification when _SendNotification is true.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = 1;
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = 5;
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = 1;
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = 1;
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = 0;
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		// method to set the values of this configuration
		public void SetValues(CTIMP013Bma360_MicLED_CONTROL timp013bma360_micled_control)
		{
			// The source's values were already clamped by its own setters, so each one is stored
			// here unchanged.
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = timp013bma360_micled_control.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = timp013bma360_micled_control.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = timp013bma360_micled_control.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = timp013bma360_micled_control.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = timp013bma360_micled_control.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = timp013bma360_micled_control.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
			ID = timp013bma360_micled_control.ID;
			RmrLabel = timp013bma360_micled_control.RmrLabel;
			RmrType = timp013bma360_micled_control.RmrType;
		}

		// Equals overriden to compare configuration values
		public override bool Equals(object other)
		{
			// Fields are compared through the struct. The strings are compared by ordinal value,
			// and an object of any other type is never equal.
			return other is CTIMP013Bma360_MicLED_CONTROL &&
				_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR == ((CTIMP013Bma360_MicLED_CONTROL)other)._TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR &&
				_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR == ((CTIMP013Bma360_MicLED_CONTROL)other)._TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR &&
				_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS == ((CTIMP013Bma360_MicLED_CONTROL)other)._TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS &&
				_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS == ((CTIMP013Bma360_MicLED_CONTROL)other)._TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS &&
				_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK == ((CTIMP013Bma360_MicLED_CONTROL)other)._TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK &&
				_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK == ((CTIMP013Bma360_MicLED_CONTROL)other)._TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK &&
				_TIMP013Bma360_MicLED_CONTROL.ID == ((CTIMP013Bma360_MicLED_CONTROL)other)._TIMP013Bma360_MicLED_CONTROL.ID &&
				_TIMP013Bma360_MicLED_CONTROL.RmrLabel == ((CTIMP013Bma360_MicLED_CONTROL)other)._TIMP013Bma360_MicLED_CONTROL.RmrLabel &&
				_TIMP013Bma360_MicLED_CONTROL.RmrType == ((CTIMP013Bma360_MicLED_CONTROL)other)._TIMP013Bma360_MicLED_CONTROL.RmrType;
		}

		// GetHashCode overriden to get the hashcode based on the configuration values
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool valid;
			// The checks are combined with ||, so the result is true as soon as any single field
			// passes its check.
			valid = IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR) ||
					IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR) ||
					IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS) ||
					IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS) ||
					IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK) ||
					IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(_TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK) ||
					IsValidID(_TIMP013Bma360_MicLED_CONTROL.ID) ||
					IsValidRmrLabel(_TIMP013Bma360_MicLED_CONTROL.RmrLabel) ||
					IsValidRmrType(_TIMP013Bma360_MicLED_CONTROL.RmrType);
			return valid;
		}

		/// <summary>
		/// The line prefix is the sub-block number 9 followed by the ID. With ID 0, every line
		/// starts with "9,0,".
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			// Formulate the beginning of the config string
			String configBeginning = String.Format("{0},{1},", (UInt16)9, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// This appends to configString and does not replace it. Each line has the form prefix, 9,
		/// parameter number, value, and ends in CRLF. For example, with ID 0 and mute colour 1 the
		/// first line is "9,0,9,1,1". Only the six light settings are written; ID and the strings
		/// are not written here.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			// Append all of the parameters for this element
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)9, CTIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_ParameterNumber, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)9, CTIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_ParameterNumber, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)9, CTIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_ParameterNumber, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)9, CTIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_ParameterNumber, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)9, CTIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_ParameterNumber, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)9, CTIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_ParameterNumber, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
		}

		/// <summary>
		/// This overwrites configString with "9,ID". For example, ID 7 gives "9,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			configString = String.Format("{0},{1}", (UInt16)9, ID);
		}

		/// <summary>
		/// A macro is built only for sub-block 9 and parameter numbers 1 to 6. Any other input
		/// leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			String parameterString;
			macrostring = String.Empty;
			parameterString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 9)
			{
				switch (parameterNumber)
				{
					case 1:
						// Parameter 1 gives "prefix,value". For example, prefix "X" with mute
						// colour 3 gives "X,3".
						macrostring = String.Format("{0},{1}", prefix, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// The length is six fields of 3 each plus 0 for the ID, which gives 18.
			UInt32 EPAPayloadLength = TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize + TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize + TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize + TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize + TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize + TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}",EPAPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Fields are appended in parameter-number order, 1 to 6, each with a maximum size of
			// 3. SetEPACommandPayload reads them back in the same order, so the two methods must
			// change together.
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK.ToString().Length);
		}

		/// <summary>
		/// The fields are read in the same order that GetEPACommandPayload writes them, and offset
		/// advances past each one. Reordering these lines would assign values to the wrong
		/// settings.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			Int32 offset = 0;
			// Convert.ToByte throws OverflowException for numbers outside 0 to 255. Values inside
			// that range pass through the setters, so they are clamped. For example, 9 becomes a
			// colour of 8.
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize));
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize));
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize));
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize));
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize));
			TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize));
		}

		/// <summary>
		/// Calling this with false silences all PropertyChanged events, including those from
		/// SetValues and SetDefaultValues, until it is called again with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		// Returns true if the current value is valid
		protected bool IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(Byte timp013bma360_micled_control_led_control_mute_color)
		{
			bool valid = true;

			// The valid range is 1 to 8, which matches the clamp in the setter.
			if (timp013bma360_micled_control_led_control_mute_color < 1 || timp013bma360_micled_control_led_control_mute_color > 8)
			{
				// Check for max
				// Check for min
				valid = false;
			}
			else if ((timp013bma360_micled_control_led_control_mute_color - 1) % 1 != 0 && timp013bma360_micled_control_led_control_mute_color != 8)
			{
				// Check for step
				valid = false;
			} 
			return valid;

		}

		// Returns true if the current value is valid
		protected bool IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(Byte timp013bma360_micled_control_led_control_unmute_color)
		{
			bool valid = true;

			if (timp013bma360_micled_control_led_control_unmute_color < 1 || timp013bma360_micled_control_led_control_unmute_color > 8)
			{
				// Check for max
				// Check for min
				valid = false;
			}
			else if ((timp013bma360_micled_control_led_control_unmute_color - 1) % 1 != 0 && timp013bma360_micled_control_led_control_unmute_color != 8)
			{
				// Check for step
				valid = false;
			} 
			return valid;

		}

		// Returns true if the current value is valid
		protected bool IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(Byte timp013bma360_micled_control_led_control_mute_brightness)
		{
			bool valid = true;

			// The valid range is 0 to 3, which matches the clamp in the setter.
			if (timp013bma360_micled_control_led_control_mute_brightness < 0 || timp013bma360_micled_control_led_control_mute_brightness > 3)
			{
				// Check for max
				// Check for min
				valid = false;
			}
			else if (timp013bma360_micled_control_led_control_mute_brightness % 1 != 0 && timp013bma360_micled_control_led_control_mute_brightness != 3)
			{
				// Check for step
				valid = false;
			} 
			return valid;

		}

		// Returns true if the current value is valid
		protected bool IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(Byte timp013bma360_micled_control_led_control_unmute_brightness)
		{
			bool valid = true;

			if (timp013bma360_micled_control_led_control_unmute_brightness < 0 || timp013bma360_micled_control_led_control_unmute_brightness > 3)
			{
				// Check for max
				// Check for min
				valid = false;
			}
			else if (timp013bma360_micled_control_led_control_unmute_brightness % 1 != 0 && timp013bma360_micled_control_led_control_unmute_brightness != 3)
			{
				// Check for step
				valid = false;
			} 
			return valid;

		}

		// Returns true if the current value is valid
		protected bool IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(Byte timp013bma360_micled_control_led_control_mute_blink)
		{
			bool valid = true;

			// The valid values are 0 and 1 only.
			if (timp013bma360_micled_control_led_control_mute_blink < 0 || timp013bma360_micled_control_led_control_mute_blink > 1)
			{
				// Check for max
				// Check for min
				valid = false;
			}
			else if (timp013bma360_micled_control_led_control_mute_blink % 1 != 0 && timp013bma360_micled_control_led_control_mute_blink != 1)
			{
				// Check for step
				valid = false;
			} 
			return valid;

		}

		// Returns true if the current value is valid
		protected bool IsValidTIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(Byte timp013bma360_micled_control_led_control_unmute_blink)
		{
			bool valid = true;

			if (timp013bma360_micled_control_led_control_unmute_blink < 0 || timp013bma360_micled_control_led_control_unmute_blink > 1)
			{
				// Check for max
				// Check for min
				valid = false;
			}
			else if (timp013bma360_micled_control_led_control_unmute_blink % 1 != 0 && timp013bma360_micled_control_led_control_unmute_blink != 1)
			{
				// Check for step
				valid = false;
			} 
			return valid;

		}

		// Returns true if the current value is valid
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			// The valid range is 0 to 4294967040, which matches the clamp in the ID setter.
			if (id < 0 || id > 4294967040)
			{
				// Check for max
				// Check for min
				valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				// Check for step
				valid = false;
			}
			return valid;

		}

		// Returns true if the current value is valid
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;

			{
				// Check for max
				// Check for min
				// Check for step
				if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;
			}
			return valid;

		}

		// Returns true if the current value is valid
		protected bool IsValidRmrType(String rmrtype)
		{
			bool valid = true;

			{
				// Check for max
				// Check for min
				// Check for step
				if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;
			}
			return valid;

		}

		/// <summary>
		/// This event gets fired to indicate that this structures contents has changed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// The event is raised only when there is a subscriber and notifications are enabled.
			// Setters also check _SendNotification before calling this, so the flag is tested
			// twice.
			if (PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
