/*
 * Keeps one microphone-level subblock's settings in a private struct and exposes each one as a
 * property whose setter clamps numbers to their range, stores only values its validator accepts,
 * and raises PropertyChanged. Apart from the constructor's first string assignments, every write
 * goes through these setters, including defaults, copies and payload decoding, so clamping and
 * notification apply to all of them. Static getters give each parameter a number, a fixed wire
 * width and a property id. The payload methods use the widths to write and read fields in one
 * fixed order, and the config and macro methods emit comma-separated text keyed by parameter
 * number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using PelreTix;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Globalization;

namespace DaldaVan
{
	/// <summary>
	/// Change-notifying model of a single subblock. All values live in one struct field, and
	/// _SendNotification controls whether setters raise events.
	/// </summary>
	public class CTIMP014MicrophoneLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Sole storage for every parameter and config value. The properties read and write it, and
		/// Equals compares its fields directly between instances.
		/// </summary>
		private STIMP014MicrophoneLEVEL _TIMP014MicrophoneLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true. Both the setters and OnPropertyChanged check it, so turning it off silences
		/// every event, including one raised by a subclass through OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Plain value holder with one field per property. A new instance of it has zero numbers
		/// and null strings until the constructor fills them in.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014MicrophoneLEVEL
		{
			public decimal TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE; // ParameterNumber of 1, Minimum of -65 and Maximum of 20 is dB with Resolution of 0.5
			public byte TIMP014MicrophoneLEVEL_LEVEL_MUTE; // ParameterNumber of 2, Minimum of 0 and Maximum of 2 is Off, On, Switch with Resolution of 1
			public byte TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR; // ParameterNumber of 3, Minimum of 0 and Maximum of 2 is Off, On, Switch with Resolution of 1
			public byte TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE; // ParameterNumber of 4, Minimum of 0 and Maximum of 56 is dB with Resolution of 1
			public decimal TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN; // ParameterNumber of 7, Minimum of -65 and Maximum of 20 is dB with Resolution of 0.5
			public decimal TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN; // ParameterNumber of 8, Minimum of -65 and Maximum of 20 is dB with Resolution of 0.5
			public string TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC; // ParameterNumber of 9, 128 ASCII characters or less
			public string TIMP014MicrophoneLEVEL_LEVEL_LABEL; // ParameterNumber of 10, 128 ASCII characters or less

			public uint ID; // Subblock ID field used by IXDEZO to specify Microphone Level subblock. Minimum is 0 and Maximum is 4294967040 with Resolution of 1
			public string RmrLabel; // Label assigned to Microphone Level subblock in XML configurations
			public string RmrType; // Type id used to define subblock in XML configurations
		}

		/// <summary>
		/// Microphone Level TIMP 014 Reference Manual
		/// </summary>
		public CTIMP014MicrophoneLEVEL()
		{
			#region Default Constructor

			// These strings are written straight to the struct, not through the setters, so no
			// validation runs and no event is raised. They replace the struct's null strings
			// before any property can be read.
			_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC = string.Empty;
			_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_LABEL = string.Empty;

			_TIMP014MicrophoneLEVEL.RmrLabel = string.Empty;
			_TIMP014MicrophoneLEVEL.RmrType = string.Empty;

			// SetDefaultValues is virtual, so an override in a subclass runs here, before the
			// subclass constructor body. Nothing can have subscribed to PropertyChanged yet, so
			// the defaults reach no listener.
			SetDefaultValues();

			#endregion
		}

		/// <summary>
		/// Microphone Level TIMP 014 Reference Manual Copy Constructor
		/// </summary>
		public CTIMP014MicrophoneLEVEL(CTIMP014MicrophoneLEVEL timp014microphonelevel) : this()
		{
			#region Copy Constructor

			// this() has already applied the defaults, so every value is then overwritten from the
			// source through the setters. A null source throws a NullReferenceException when its
			// first property is read.
			SetValues(timp014microphonelevel);

			#endregion
		}

		~CTIMP014MicrophoneLEVEL()
		{
			#region Destructor

			#endregion
		}

		#region Private Methods

		#endregion

		#region Parameter Properties

		/// <summary>
		/// Fine gain in dB. The setter clamps it to -65..20 and keeps it only on a 0.5 step.
		/// </summary>
		public decimal TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE;
			}
			set
			{
				// When the value equals the stored one, clamping and validation are skipped, but
				// the code still falls through to the notification below.
				if (value != _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE)
				{
					// Out-of-range input is clamped to the nearest bound rather than refused. For
					// example, 35.5 is stored as 20.0 and -80 as -65.0.
					if (value > 20.0m)
					{
						value = 20.0m;
					}
					if (value < -65.0m)
					{
						value = -65.0m;
					}
					// After clamping, only the 0.5 step test can fail. 3.5 is stored, while 3.3 is
					// dropped silently and the old value stays, with no exception.
					if (IsValidTIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE(value))
					{
						_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE = value;
					}
				}
				// The event fires whenever notifications are on, even when the value was equal or
				// rejected. A listener therefore cannot treat the event alone as proof that the
				// value changed.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE");
				}
			}
		}

		/// <summary>
		/// Same pattern as the fine gain, with range 0..2. For example, 7 is clamped to 2, which
		/// the validator then accepts.
		/// </summary>
		public byte TIMP014MicrophoneLEVEL_LEVEL_MUTE
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MUTE;
			}
			set
			{
				if (value != _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MUTE)
				{
					if (value > 2)
					{
						value = 2;
					}
					if (value < 0)
					{
						value = 0;
					}
					if (IsValidTIMP014MicrophoneLEVEL_LEVEL_MUTE(value))
					{
						_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MUTE = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014MicrophoneLEVEL_LEVEL_MUTE");
				}
			}
		}

		/// <summary>
		/// Same pattern as the mute value: a byte clamped to 0..2 and then stored.
		/// </summary>
		public byte TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR;
			}
			set
			{
				if (value != _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR)
				{
					if (value > 2)
					{
						value = 2;
					}
					if (value < 0)
					{
						value = 0;
					}
					if (IsValidTIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR(value))
					{
						_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR");
				}
			}
		}

		/// <summary>
		/// Byte clamped to 0..56, so 60 becomes 56. Every value in that range passes the validator.
		/// </summary>
		public byte TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE;
			}
			set
			{
				if (value != _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE)
				{
					if (value > 56)
					{
						value = 56;
					}
					if (value < 0)
					{
						value = 0;
					}
					if (IsValidTIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE(value))
					{
						_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE");
				}
			}
		}

		/// <summary>
		/// Clamped to -65..20 and checked for a 0.5 step like the fine gain. Nothing here compares
		/// it with MIN_GAIN or GAIN_FINE, so the pair can end up in either order.
		/// </summary>
		public decimal TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				if (value != _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN)
				{
					if (value > 20.0m)
					{
						value = 20.0m;
					}
					if (value < -65.0m)
					{
						value = -65.0m;
					}
					if (IsValidTIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN(value))
					{
						_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		/// <summary>
		/// Same clamp and step rule as MAX_GAIN. It is stored independently of the other two gain
		/// values.
		/// </summary>
		public decimal TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				if (value != _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN)
				{
					if (value > 20.0m)
					{
						value = 20.0m;
					}
					if (value < -65.0m)
					{
						value = -65.0m;
					}
					if (IsValidTIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN(value))
					{
						_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}

		/// <summary>
		/// Strings are not clamped or truncated. A null value or one longer than 129 characters is
		/// dropped and the old string kept, yet the event still fires.
		/// </summary>
		public string TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC;
			}
			set
			{
				if (value != _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC)
				{
					if (IsValidTIMP014MicrophoneLEVEL_LEVEL_DIG_SRC(value))
					{
						_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC");
				}
			}
		}

		/// <summary>
		/// Same rule as DIG_SRC: null or more than 129 characters is ignored, and an empty string
		/// is accepted.
		/// </summary>
		public string TIMP014MicrophoneLEVEL_LEVEL_LABEL
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_LABEL;
			}
			set
			{
				if (value != _TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_LABEL)
				{
					if (IsValidTIMP014MicrophoneLEVEL_LEVEL_LABEL(value))
					{
						_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_LABEL = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014MicrophoneLEVEL_LEVEL_LABEL");
				}
			}
		}

		#endregion

		#region Config Properties

		/// <summary>
		/// Subblock id. Values above 4294967040 are clamped to that cap, so uint.MaxValue is stored
		/// as 4294967040.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.ID;
			}
			set
			{
				if (value != _TIMP014MicrophoneLEVEL.ID)
				{
					if (value > 4294967040U)
					{
						value = 4294967040U;
					}
					if (value < 0U)
					{
						value = 0U;
					}
					if (IsValidID(value))
					{
						_TIMP014MicrophoneLEVEL.ID = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Accepts up to 255 characters. Null or longer input leaves the stored label unchanged.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.RmrLabel;
			}
			set
			{
				if (value != _TIMP014MicrophoneLEVEL.RmrLabel)
				{
					if (IsValidRmrLabel(value))
					{
						_TIMP014MicrophoneLEVEL.RmrLabel = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// Same 255-character rule as RmrLabel.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.RmrType;
			}
			set
			{
				if (value != _TIMP014MicrophoneLEVEL.RmrType)
				{
					if (IsValidRmrType(value))
					{
						_TIMP014MicrophoneLEVEL.RmrType = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		#endregion

		#region Constant Class Members

		/// <summary>
		/// Each parameter has three static getters: a parameter number, a fixed field width, and a
		/// property id. The numbers match the case labels in GetEPAMacroString and the numbers
		/// written by GetEPAConfigString.
		/// </summary>
		public static uint TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// Payload width of the fine gain. The payload methods use it both to write the field and
		/// to advance the read index past it.
		/// </summary>
		public static uint TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize
		{
			get { return 8; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE_PropertyID
		{
			get { return 68; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}

		/// <summary>
		/// Width 3. GetEPAPayloadLength includes it in the total, as it does every other width.
		/// </summary>
		public static uint TIMP014MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 69; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR_PropertyID
		{
			get { return 70; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE_ParameterNumber
		{
			get { return 4; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE_PropertyID
		{
			get { return 71; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 7; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 72; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 8; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 73; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC_ParameterNumber
		{
			get { return 9; }
		}

		/// <summary>
		/// Equals the validators' 129-character limit, so any accepted string pads to exactly this
		/// width in the payload.
		/// </summary>
		public static uint TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize
		{
			get { return 129; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC_PropertyID
		{
			get { return 74; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 10; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return 129; }
		}

		public static uint TIMP014MicrophoneLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 75; }
		}

		/// <summary>
		/// The three config values have parameter number 0 and width 0. They have no slot in the
		/// payload, so adding ID's width in GetEPAPayloadLength contributes nothing.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 5480; }
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		#endregion

		#region Common Methods

		/// <summary>
		/// Sets the parameter values to default.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so with notifications on, up to eleven
			// events are raised. The gain bounds default to the full range, 20 and -65.
			TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE = 0.0m;
			TIMP014MicrophoneLEVEL_LEVEL_MUTE = 0;
			TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR = 0;
			TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE = 0;
			TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN = 20.0m;
			TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN = -65.0m;
			TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC = "";
			TIMP014MicrophoneLEVEL_LEVEL_LABEL = "";
			// The config values are reset as well, so an existing instance loses its id and labels
			// here.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Sets the parameter values from another object.
		/// </summary>
		public void SetValues(CTIMP014MicrophoneLEVEL timp014microphonelevel)
		{
			// Copies through the setters in declaration order. The source's values already passed
			// its own setters, so they are stored unchanged here, and each one raises an event
			// when notifications are on.
			TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE = timp014microphonelevel.TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE;
			TIMP014MicrophoneLEVEL_LEVEL_MUTE = timp014microphonelevel.TIMP014MicrophoneLEVEL_LEVEL_MUTE;
			TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR = timp014microphonelevel.TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR;
			TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE = timp014microphonelevel.TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE;
			TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN = timp014microphonelevel.TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN;
			TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN = timp014microphonelevel.TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN;
			TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC = timp014microphonelevel.TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC;
			TIMP014MicrophoneLEVEL_LEVEL_LABEL = timp014microphonelevel.TIMP014MicrophoneLEVEL_LEVEL_LABEL;
			ID = timp014microphonelevel.ID;
			RmrLabel = timp014microphonelevel.RmrLabel;
			RmrType = timp014microphonelevel.RmrType;
		}

		/// <summary>
		/// Implements the .Equals interface method.
		/// </summary>
		public override bool Equals(object other)
		{
			// Compares the raw struct fields of both objects. A null or any other type gives
			// false. Strings compare by value, and decimals by numeric value, so 1.0 equals 1.00.
			// The notification flag and the unknown-node lists take no part in the comparison.
			bool isEqual = false;
			if (other is CTIMP014MicrophoneLEVEL)
			{
				if ((_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE == ((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE)
				 && (_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MUTE == ((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MUTE)
				 && (_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR == ((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR)
				 && (_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE == ((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE)
				 && (_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN == ((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN)
				 && (_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN == ((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN)
				 && (_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC == ((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC)
				 && (_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_LABEL == ((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_LABEL)
				 && (_TIMP014MicrophoneLEVEL.ID==((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.ID)
				 && (_TIMP014MicrophoneLEVEL.RmrLabel == ((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.RmrLabel)
				 && (_TIMP014MicrophoneLEVEL.RmrType == ((CTIMP014MicrophoneLEVEL)other)._TIMP014MicrophoneLEVEL.RmrType)
				   )
				{
					isEqual = true;
				}
			}
			return isEqual;
		}

		// Implementation detail; required to override Object.GetHashCode when overriding Equals
		public override int GetHashCode()
		{
			// Just return the base implementation
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines if at least one value is valid.
		/// </summary>
		public virtual bool IsValid()
		{
			// Short-circuits at the first validator that accepts its stored value. It returns
			// false only if every stored value fails its check.
			return IsValidTIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE(_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE) ||
				IsValidTIMP014MicrophoneLEVEL_LEVEL_MUTE(_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MUTE) ||
				IsValidTIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR(_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR) ||
				IsValidTIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE(_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE) ||
				IsValidTIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN(_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN) ||
				IsValidTIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN(_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN) ||
				IsValidTIMP014MicrophoneLEVEL_LEVEL_DIG_SRC(_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC) ||
				IsValidTIMP014MicrophoneLEVEL_LEVEL_LABEL(_TIMP014MicrophoneLEVEL.TIMP014MicrophoneLEVEL_LEVEL_LABEL) ||
				IsValidID(_TIMP014MicrophoneLEVEL.ID) ||
				IsValidRmrLabel(_TIMP014MicrophoneLEVEL.RmrLabel) ||
				IsValidRmrType(_TIMP014MicrophoneLEVEL.RmrType);
		}

		/// <summary>
		/// Gets the IXDEZO Configuration String form of the class.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Prefix is "1," followed by the id and a comma. For example, ID 5 gives "1,5,".
			string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Gets the IXDEZO Configuration String form of the class, using the given string for the beginning of the string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, "1", the parameter number, and the value, separated by
			// commas and ending in CRLF. For example, with ID 5 and fine gain -12.5 the line is
			// "1,5,1,1,-12.5". The decimal lines use the invariant culture, so the value always
			// uses a point and cannot add a stray comma. Numbers 5 and 6 are never written. This
			// method appends, so the caller chooses whether configString starts empty.
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)1, TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)2, TIMP014MicrophoneLEVEL_LEVEL_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)3, TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)4, TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)7, TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)8, TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)9, TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)10, TIMP014MicrophoneLEVEL_LEVEL_LABEL);
		}

		/// <summary>
		/// Gets the IXDEZO Configuration String form of the class.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites the string. It gives "1,<ID>" with no
			// trailing comma and no parameter lines.
			configString = string.Format("{0},{1}", (ushort)1, ID);
		}

		/// <summary>
		/// The result is cleared first. Any subBlockNumber other than 1, or a parameter number
		/// outside 1–4 and 7–10, returns an empty string. Otherwise the result is the prefix, a
		/// comma and the value: for example, prefix "M" with parameter 2 and mute 1 gives "M,1".
		/// The decimal values here use the current culture.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				case 1:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneLEVEL_LEVEL_MUTE);
							break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR);
							break;
						case 4:
							macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE);
							break;
						case 7:
							macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN);
							break;
						case 8:
							macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN);
							break;
						case 9:
							macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC);
							break;
						case 10:
							macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneLEVEL_LEVEL_LABEL);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Sums the fixed widths and does not depend on the stored values: 8+3+6+6+6+6+129+129+0 =
		/// 293. The result is returned as the text "293".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length=0;

			length += TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize;
			length += TIMP014MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize;
			length += TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize;
			length += TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize;
			length += TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
			length += TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
			length += TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize;
			length += TIMP014MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize;
			length += ID_MaxParameterSize;

			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Gets the IXDEZO Command Payload in string form.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each numeric field is passed to C1Packet.ConvertNumberToString with its value, its
			// fixed width, and the length of its default text. For example, -12.5 gives length 5.
			// The order (fine, mute, phantom, coarse, max, min, then the two strings) is the order
			// SetEPACommandPayload reads back.
			payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE, TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize, TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneLEVEL_LEVEL_MUTE, TIMP014MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014MicrophoneLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR, TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize, TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE, TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize, TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN, TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN, TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The strings are padded with NULs to 129 characters, like the numbers above that are
			// written at their fixed widths. The matching reader expects each string to fill
			// exactly 129 characters.
			payload += TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC.PadRight((int)TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize, '\0');
			payload += TIMP014MicrophoneLEVEL_LEVEL_LABEL.PadRight((int)TIMP014MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// index is a cursor that each ConvertStringToNumber call moves forward by reference.
		/// Decoded values go through the setters, so they are clamped and validated again; for
		/// example, a decoded coarse gain of 60 is stored as 56. A payload shorter than the fixed
		/// layout makes Substring throw.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Fields are read in the same order they are written by GetEPACommandPayload, and
			// index advances past each one. Reordering either method breaks the round trip.
			TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize);
			// Convert.ToByte throws OverflowException for a decoded value outside 0–255, before
			// the setter has a chance to clamp it.
			TIMP014MicrophoneLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize));
			TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize));
			TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// The strings are read directly at their fixed 129-character width. Trim('\0') removes
			// NUL padding from both ends, so a full field of NULs yields an empty string.
			TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC = payload.Substring(index, (int)TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize).Trim('\0');
			index += (int)TIMP014MicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize;
			TIMP014MicrophoneLEVEL_LEVEL_LABEL = payload.Substring(index, (int)TIMP014MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
			index += (int)TIMP014MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize;
		}

		/// <summary>
		/// Used to set if OnPropertyChanged notification should be sent when a property is changed.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// Turning this off before SetValues or SetEPACommandPayload avoids one event per
			// property. It must be turned back on by the caller, because nothing here restores it.
			_SendNotification = send;
		}

		#endregion

		#region Is Valid Methods

		/// <summary>
		/// Scales by 1000 to work in integers, giving a range of -65000..20000 and a step of 500.
		/// For example, -12.5 becomes -12500, whose remainder by 500 is 0, so it is valid. -12.3
		/// becomes -12300, which leaves -300 and is rejected.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneLEVEL_LEVEL_GAIN_FINE(decimal timp014microphonelevel_level_gain_fine)
		{
			bool isValid = true;
			if (Convert.ToInt64(timp014microphonelevel_level_gain_fine * 1000) < Convert.ToInt64(-65.0m * 1000) || Convert.ToInt64(timp014microphonelevel_level_gain_fine * 1000) > Convert.ToInt64(20.0m * 1000))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(timp014microphonelevel_level_gain_fine * 1000) % Convert.ToInt64(0.5m * 1000) != 0 && timp014microphonelevel_level_gain_fine != 20.0m)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// For a byte, only the range test decides the result, so it accepts exactly 0, 1 and 2.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneLEVEL_LEVEL_MUTE(byte timp014microphonelevel_level_mute)
		{
			bool isValid = true;
			if (timp014microphonelevel_level_mute < 0 || timp014microphonelevel_level_mute > 2)
			{
				isValid = false;
			}
			else if (timp014microphonelevel_level_mute % 1 !=0 && timp014microphonelevel_level_mute != 2)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Same range-only result as the mute check: 0, 1 and 2 pass.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneLEVEL_LEVEL_PHAN_PWR(byte timp014microphonelevel_level_phan_pwr)
		{
			bool isValid = true;
			if (timp014microphonelevel_level_phan_pwr < 0 || timp014microphonelevel_level_phan_pwr > 2)
			{
				isValid = false;
			}
			else if (timp014microphonelevel_level_phan_pwr % 1 !=0 && timp014microphonelevel_level_phan_pwr != 2)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Accepts every byte from 0 to 56.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneLEVEL_LEVEL_GAIN_COARSE(byte timp014microphonelevel_level_gain_coarse)
		{
			bool isValid = true;
			if (timp014microphonelevel_level_gain_coarse < 0 || timp014microphonelevel_level_gain_coarse > 56)
			{
				isValid = false;
			}
			else if (timp014microphonelevel_level_gain_coarse % 1 !=0 && timp014microphonelevel_level_gain_coarse != 56)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Same scaled range and 0.5 step test as the fine gain check.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneLEVEL_LEVEL_MAX_GAIN(decimal timp014microphonelevel_level_max_gain)
		{
			bool isValid = true;
			if (Convert.ToInt64(timp014microphonelevel_level_max_gain * 1000) < Convert.ToInt64(-65.0m * 1000) || Convert.ToInt64(timp014microphonelevel_level_max_gain * 1000) > Convert.ToInt64(20.0m * 1000))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(timp014microphonelevel_level_max_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0 && timp014microphonelevel_level_max_gain != 20.0m)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Same scaled test as the other two gains, for example accepting -65.0 and rejecting
		/// -64.8.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneLEVEL_LEVEL_MIN_GAIN(decimal timp014microphonelevel_level_min_gain)
		{
			bool isValid = true;
			if (Convert.ToInt64(timp014microphonelevel_level_min_gain * 1000) < Convert.ToInt64(-65.0m * 1000) || Convert.ToInt64(timp014microphonelevel_level_min_gain * 1000) > Convert.ToInt64(20.0m * 1000))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(timp014microphonelevel_level_min_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0 && timp014microphonelevel_level_min_gain != 20.0m)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Rejects null and strings longer than 129 characters. The empty string passes, which the
		/// constructor and defaults rely on.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneLEVEL_LEVEL_DIG_SRC(string timp014microphonelevel_level_dig_src)
		{
			bool isValid = true;
			if (timp014microphonelevel_level_dig_src == null || timp014microphonelevel_level_dig_src.Length < 0 || timp014microphonelevel_level_dig_src.Length > 129)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Same null and 129-character rule as the DIG_SRC check.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneLEVEL_LEVEL_LABEL(string timp014microphonelevel_level_label)
		{
			bool isValid = true;
			if (timp014microphonelevel_level_label == null || timp014microphonelevel_level_label.Length < 0 || timp014microphonelevel_level_label.Length > 129)
			{
				isValid = false;
			}
			return isValid;
		}

		#endregion

		#region Is Valid Config Methods

		/// <summary>
		/// Accepts 0 through 4294967040. The ID setter clamps larger values to that cap before
		/// calling this.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if (id < 0U || id > 4294967040U)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040U)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Rejects null and strings longer than 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Same 255-character rule as RmrLabel.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		#endregion

		#region Property Changed

		/// <summary>
		/// Notification when a property value has changed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called to send notification when a property value has changed.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so a subclass calling this directly is also silenced. When
			// there are no subscribers, nothing is raised.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
