using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
	// Type -- uint8
	// Size -- 1
	// MemoryBlock -- SIGGEN1
	// EPAConfigName -- HudType
	// Offset -- 0
	// Multiplier -- 1
	// WriteEnable -- True
	// MapRecall -- True
	// ScopeNode -- False
	// Help -- Type 1: Sine
	// Type 2:Multitone1 for 3 tones only 
	// Type 3:Multitone1 for 64 tones 
	// Type 4:Multitone1 for 96 tones 
	// Type 5: Noise 
	// Minimum -- 1
	// Maximum -- 5
	// Step -- 1
	// Default -- 1
	// IsLocked -- True
	// RegisterToTransducer -- False
	// DefaultString -- "1"
	// IsMipiWriteOnDevice -- False
	// IsMipiReadOnDevice -- False
	// Type -- uint16
	// Size -- 1
	// MemoryBlock -- SIGGEN
	// EPAConfigName -- SigGenFcy
	// GroupFID -- 0304h
	// Offset -- 4
	// Multiplier -- 1
	// WriteEnable -- True
	// MapRecall -- True
	// ScopeNode -- False
	// Help -- Default = 1000
	// Minimum -- 20
	// Maximum -- 24000
	// Step -- 1
	// Default -- 1000
	// IsLocked -- True
	// RegisterToTransducer -- False
	// DefaultString -- "1000"
	// IsMipiWriteOnDevice -- False
	// IsMipiReadOnDevice -- False
	// Type -- uint8
	// Size -- 1
	// MemoryBlock -- SIGGEN1
	// EPAConfigName -- SigGenGain
	// Offset -- 2
	// Multiplier -- 1
	// WriteEnable -- True
	// MapRecall -- True
	// ScopeNode -- False
	// Help -- Enable Signal Generator
	// Minimum -- 0
	// Maximum -- 2
	// Step -- 1
	// Default -- 0
	// IsLocked -- True
	// RegisterToTransducer -- False
	// DefaultString -- "0"
	// IsMipiWriteOnDevice -- False
	// IsMipiReadOnDevice -- False
	// Type -- double
	// Size -- 4
	// MemoryBlock -- SIGGEN1
	// EPAConfigName -- SigGenGain
	// Offset -- 8
	// Multiplier -- 1000
	// WriteEnable -- True
	// MapRecall -- True
	// ScopeNode -- False
	// Help -- Default = -10 dB\n Max Output Level changes depending on the Signal Type\n noise = -18 dB\n multi (3 Tone) = -21 dB\n multi (64 Tone) = -40 dB\n multi (96 Tone) = -41.8 dB\n sine = 0 dB\n 
	// Minimum -- -65
	// Maximum -- 20
	// Step -- 0.5
	// Default -- -10
	// IsLocked -- True
	// RegisterToTransducer -- False
	// DefaultString -- "-10"
	// IsMipiWriteOnDevice -- False
	// IsMipiReadOnDevice -- False
	public class CHUD001Input_LineSIG_GEN : INotifyPropertyChanged
	{
		
		#region Properties
		/// <summary>
		/// This local variable contains the HUD001Input_LineSIG_GEN data that will be used
		/// by the application.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
		private struct SHUD001Input_LineSIG_GEN
		{
			/// <summary>
			/// Field order and Pack=1 set the layout of this struct; the struct is never marshalled
			/// here, so the order only matters to code that relies on it.
			/// </summary>
			public byte HUD001Input_LineSIG_GEN_SIG_GEN_TYPE;
			public ushort HUD001Input_LineSIG_GEN_SIG_GEN_FCY;
			public byte HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE;
			/// <summary>
			/// Gain is held in decibels as a decimal. The device side uses a multiplier of 1000, so
			/// -10 dB travels as -10000.
			/// </summary>
			public decimal HUD001Input_LineSIG_GEN_SIG_GEN_GAIN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		private SHUD001Input_LineSIG_GEN _HUD001Input_LineSIG_GEN;

		// holds/saves xml elements that cannot be mapped and need to be saved.
		protected List<XElement> _UnknownNodes = new List<XElement>();

		// holds/saves xml attributes that cannot be mapped and need to be saved.
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, setters still store values but raise no PropertyChanged. OnPropertyChanged
		/// checks the same flag again.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region Default Constructor
		/// <summary>
		/// The default constructor of the CHUD001Input_LineSIG_GEN class.
		/// This sets all values to their defaults.<br></br>
		/// This constructor will cause PropertyChanged events to fire during initialization.
		/// </summary>
		public CHUD001Input_LineSIG_GEN()
		{
			// The strings are set to empty before SetDefaultValues so the setters compare against
			// "" rather than null. Null is rejected by IsValidRmrLabel and IsValidRmrType.
			_HUD001Input_LineSIG_GEN.RmrLabel                                      = string.Empty;
			_HUD001Input_LineSIG_GEN.RmrType                                       = string.Empty;
			SetDefaultValues();
		}
		#endregion

		#region Copy Constructor
		/// <summary>
		/// The copy constructor of the CHUD001Input_LineSIG_GEN class.
		/// This sets all values to the passed in class.<br></br>
		/// This constructor will cause PropertyChanged events to fire during initialization.
		/// </summary>
		public CHUD001Input_LineSIG_GEN(CHUD001Input_LineSIG_GEN hud001input_linesig_gen)
			: this()
		{
			// The defaults from this() run first, then every property is copied through its
			// setter. Each property therefore raises PropertyChanged twice while notification is
			// on.
			SetValues(hud001input_linesig_gen);
		}
		#endregion

		#region Destructor
		/// <summary>
		/// The destructor of the CHUD001Input_LineSIG_GEN class.
		/// </summary>
		~CHUD001Input_LineSIG_GEN()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// <br><b>EPA Symbol:</b> HUD001Input_LineSIG_GEN_SIG_GEN_TYPE</br>
		/// <br><b>Default Value:</b> 1</br>
		/// </summary>
		public byte HUD001Input_LineSIG_GEN_SIG_GEN_TYPE
		{
			get
			{
				return _HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_TYPE;
			}
			// Out-of-range values are clamped to 1..5 before validation. Since the step is 1,
			// every clamped value passes.
			set
			{
				if (value != _HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_TYPE)
				{
					byte hud001input_linesig_gen_sig_gen_type          = value;
					if (hud001input_linesig_gen_sig_gen_type > 5)
						hud001input_linesig_gen_sig_gen_type           = 5;
					if (hud001input_linesig_gen_sig_gen_type < 1)
						hud001input_linesig_gen_sig_gen_type           = 1;
					if (IsValidHUD001Input_LineSIG_GEN_SIG_GEN_TYPE(hud001input_linesig_gen_sig_gen_type))
						_HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_TYPE = hud001input_linesig_gen_sig_gen_type;
				}
				// The event fires on every assignment, even when the value is unchanged or is
				// rejected and the old value kept.
				if (_SendNotification)
					OnPropertyChanged("HUD001Input_LineSIG_GEN_SIG_GEN_TYPE");
			}
		}

		/// <summary>
		/// <br><b>EPA Symbol:</b> HUD001Input_LineSIG_GEN_SIG_GEN_FCY</br>
		/// <br><b>Default Value:</b> 1000</br>
		/// </summary>
		public ushort HUD001Input_LineSIG_GEN_SIG_GEN_FCY
		{
			get
			{
				return _HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_FCY;
			}
			set
			{
				if (value != _HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_FCY)
				{
					ushort hud001input_linesig_gen_sig_gen_fcy         = value;
					// Clamps to 20..24000 so out-of-range input is pulled to the nearest limit
					// rather than dropped. For example, 30000 becomes 24000.
					if (hud001input_linesig_gen_sig_gen_fcy > 24000)
						hud001input_linesig_gen_sig_gen_fcy            = 24000;
					if (hud001input_linesig_gen_sig_gen_fcy < 20)
						hud001input_linesig_gen_sig_gen_fcy            = 20;
					if (IsValidHUD001Input_LineSIG_GEN_SIG_GEN_FCY(hud001input_linesig_gen_sig_gen_fcy))
						_HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_FCY = hud001input_linesig_gen_sig_gen_fcy;
				}
				if (_SendNotification)
					OnPropertyChanged("HUD001Input_LineSIG_GEN_SIG_GEN_FCY");
			}
		}

		/// <summary>
		/// <br><b>EPA Symbol:</b> HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE</br>
		/// <br><b>Default Value:</b> 0</br>
		/// </summary>
		public byte HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE
		{
			get
			{
				return _HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE;
			}
			set
			{
				if (value != _HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE)
				{
					byte hud001input_linesig_gen_sig_gen_enable        = value;
					// Clamps to 0..2 before validation.
					if (hud001input_linesig_gen_sig_gen_enable > 2)
						hud001input_linesig_gen_sig_gen_enable         = 2;
					if (hud001input_linesig_gen_sig_gen_enable < 0)
						hud001input_linesig_gen_sig_gen_enable         = 0;
					if (IsValidHUD001Input_LineSIG_GEN_SIG_GEN_ENABLE(hud001input_linesig_gen_sig_gen_enable))
						_HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE = hud001input_linesig_gen_sig_gen_enable;
				}
				if (_SendNotification)
					OnPropertyChanged("HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE");
			}
		}

		/// <summary>
		/// <br><b>EPA Symbol:</b> HUD001Input_LineSIG_GEN_SIG_GEN_GAIN</br>
		/// <br><b>Default Value:</b> 0</br>
		/// </summary>
		public decimal HUD001Input_LineSIG_GEN_SIG_GEN_GAIN
		{
			get
			{
				return _HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_GAIN;
			}
			set
			{
				if (value != _HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_GAIN)
				{
					decimal hud001input_linesig_gen_sig_gen_gain       = value;
					// The limits are decimal(20000, scale 3) = 20.000 and decimal(-65000, scale 3)
					// = -65.000 dB.
					if (hud001input_linesig_gen_sig_gen_gain > new System.Decimal(20000, 0, 0, false, 3))
						hud001input_linesig_gen_sig_gen_gain           = new System.Decimal(20000, 0, 0, false, 3);
					if (hud001input_linesig_gen_sig_gen_gain < new System.Decimal(65000, 0, 0, true, 3))
						hud001input_linesig_gen_sig_gen_gain           = new System.Decimal(65000, 0, 0, true, 3);
					// A clamped value that is not on the 0.5 dB grid fails validation and is
					// silently dropped, leaving the previous gain. For example, -10.3 is ignored
					// and -10.5 is stored.
					if (IsValidHUD001Input_LineSIG_GEN_SIG_GEN_GAIN(hud001input_linesig_gen_sig_gen_gain))
						_HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_GAIN = hud001input_linesig_gen_sig_gen_gain;
				}
				if (_SendNotification)
					OnPropertyChanged("HUD001Input_LineSIG_GEN_SIG_GEN_GAIN");
			}
		}

		/// <summary>
		/// <br><b>EPA Symbol:</b> ID</br>
		/// <br><b>Default Value:</b> 0</br>
		/// </summary>
		public uint ID
		{
			get
			{
				return _HUD001Input_LineSIG_GEN.ID;
			}
			set
			{
				if (value != _HUD001Input_LineSIG_GEN.ID)
				{
					uint id                                            = value;
					// 4294967040 is the upper limit for IDs, 255 below uint.MaxValue. Larger
					// values are pulled down to it.
					if (id > 4294967040)
						id                                             = 4294967040;
					if (id < 0)
						id                                             = 0;
					if (IsValidID(id))
						_HUD001Input_LineSIG_GEN.ID                    = id;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _HUD001Input_LineSIG_GEN.RmrLabel;
			}
			set
			{
				// A null or over-255-character label fails validation and the previous value
				// stays. The event is still raised.
				if(value != _HUD001Input_LineSIG_GEN.RmrLabel)
				{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
						_HUD001Input_LineSIG_GEN.RmrLabel = rmrlabel;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _HUD001Input_LineSIG_GEN.RmrType;
			}
			set
			{
				if(value != _HUD001Input_LineSIG_GEN.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
						_HUD001Input_LineSIG_GEN.RmrType = rmrtype;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

		#endregion

		#region Public Static Members
		/// <summary>
		/// ParameterNumber matches the parameter index used in the config and macro strings for
		/// this field (1 to 4 for the generator fields).
		/// </summary>
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// MaxParameterSize is the width in characters reserved for this field in the command
		/// payload. The four generator widths add up to the payload length.
		/// </summary>
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_TYPE_PropertyID
		{
			get
			{
				return 207;
			}
		}
		
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_FCY_PropertyID
		{
			get
			{
				return 208;
			}
		}
		
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE_PropertyID
		{
			get
			{
				return 209;
			}
		}
		
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_GAIN_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static uint HUD001Input_LineSIG_GEN_SIG_GEN_GAIN_PropertyID
		{
			get
			{
				return 210;
			}
		}
		
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they take no space in
		/// the command payload.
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

		#region Public Methods

		#region SetDefaultValues
		/// <summary>
		/// This method sets all properties to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001Input_LineSIG_GEN_SIG_GEN_TYPE                          = 1;
			HUD001Input_LineSIG_GEN_SIG_GEN_FCY                           = 1000;
			HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE                        = 0;
			// decimal(0, 0, 0, false, 1) is 0.0, a zero with one decimal place, so it formats as
			// "0.0" in config strings.
			HUD001Input_LineSIG_GEN_SIG_GEN_GAIN                          = new decimal(0, 0, 0, false, 1);
			// Setting ID to 0 and the labels to "" goes through the setters, so each of these
			// raises PropertyChanged when notification is on.
			ID                                                            = 0;
			RmrLabel                                                      = "";
			RmrType                                                       = "";
		}
		#endregion

		#region SetValues
		/// <summary>
		/// This method sets all properties to the passed in class.
		/// </summary>
		public void SetValues(CHUD001Input_LineSIG_GEN hud001input_linesig_gen)
		{
			// The source is read through its public getters, and every value is re-clamped and
			// re-validated by this instance's setters. The source must not be null.
			HUD001Input_LineSIG_GEN_SIG_GEN_TYPE                          = hud001input_linesig_gen.HUD001Input_LineSIG_GEN_SIG_GEN_TYPE;
			HUD001Input_LineSIG_GEN_SIG_GEN_FCY                           = hud001input_linesig_gen.HUD001Input_LineSIG_GEN_SIG_GEN_FCY;
			HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE                        = hud001input_linesig_gen.HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE;
			HUD001Input_LineSIG_GEN_SIG_GEN_GAIN                          = hud001input_linesig_gen.HUD001Input_LineSIG_GEN_SIG_GEN_GAIN;
			ID                                                            = hud001input_linesig_gen.ID;
			RmrLabel                                                      = hud001input_linesig_gen.RmrLabel;
			RmrType                                                       = hud001input_linesig_gen.RmrType;
		}
		#endregion

		#region Equals
		/// <summary>
		/// This method compares this instance of HUD001Input_LineSIG_GEN with another HUD001Input_LineSIG_GEN.
		/// </summary>
		public override bool Equals(object other)
		{
			// Equality compares the stored field values, not the object identity. Gain is compared
			// as a decimal value, so 0 and 0.0 are equal.
			return other is CHUD001Input_LineSIG_GEN &&
				this._HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_TYPE == ((CHUD001Input_LineSIG_GEN)other)._HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_TYPE &&
				this._HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_FCY == ((CHUD001Input_LineSIG_GEN)other)._HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_FCY &&
				this._HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE == ((CHUD001Input_LineSIG_GEN)other)._HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE &&
				this._HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_GAIN == ((CHUD001Input_LineSIG_GEN)other)._HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_GAIN &&
				this._HUD001Input_LineSIG_GEN.ID == ((CHUD001Input_LineSIG_GEN)other)._HUD001Input_LineSIG_GEN.ID &&
				this._HUD001Input_LineSIG_GEN.RmrLabel == ((CHUD001Input_LineSIG_GEN)other)._HUD001Input_LineSIG_GEN.RmrLabel &&
				this._HUD001Input_LineSIG_GEN.RmrType == ((CHUD001Input_LineSIG_GEN)other)._HUD001Input_LineSIG_GEN.RmrType;
		}
		#endregion

		#region GetHashCode
		/// <summary>
		/// This is a hashing function for this class.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		#region IsValid
		/// <summary>
		/// This method returns true if this instance of HUD001Input_LineSIG_GEN would be
		/// valid as an input for the device.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidHUD001Input_LineSIG_GEN_SIG_GEN_TYPE(_HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_TYPE) ||
				IsValidHUD001Input_LineSIG_GEN_SIG_GEN_FCY(_HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_FCY) ||
				IsValidHUD001Input_LineSIG_GEN_SIG_GEN_ENABLE(_HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE) ||
				IsValidHUD001Input_LineSIG_GEN_SIG_GEN_GAIN(_HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_GAIN) ||
				IsValidID(_HUD001Input_LineSIG_GEN.ID) ||
				IsValidRmrLabel(_HUD001Input_LineSIG_GEN.RmrLabel) || 
				IsValidRmrType(_HUD001Input_LineSIG_GEN.RmrType);
		}
		#endregion

		#region GetEPAConfigString
		/// <summary>
		/// This method returns an EPA configuration string of name-value-pairs<br></br>
		/// that represent the settings of this HUD001Input_LineSIG_GEN instance.
		/// </summary>
		/// <param name="configString">A string to append the EPA configuration to.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the block number 2 followed by the ID. With ID 0, each line starts
			// "2,0,".
			string configBeginning                         = string.Format("{0},{1},", ((ushort)2), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}


		/// <summary>
		/// This method returns an EPA configuration string of name-value-pairs<br></br>
		/// that represent the settings of this HUD001Input_LineSIG_GEN instance.
		/// </summary>
		/// <param name="configBeginning">The prefix written before each name-value-pair.</param>
		/// <param name="configString">A string to append the EPA configuration to.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line reads prefix, sub-block 2, parameter number, value, ending in CRLF. With
			// defaults and ID 0 the first line is "2,0,2,1,1". The lines are appended to the
			// existing text, never replaced.
			configString                                   = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((uint)2), ((uint)1), HUD001Input_LineSIG_GEN_SIG_GEN_TYPE);
			configString                                   = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((uint)2), ((uint)2), HUD001Input_LineSIG_GEN_SIG_GEN_FCY);
			configString                                   = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((uint)2), ((uint)3), HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE);
			// The decimal gain is formatted with the invariant culture, so its decimal separator
			// is always a period.
			configString                                   = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((uint)2), ((uint)4), HUD001Input_LineSIG_GEN_SIG_GEN_GAIN);
		}
		#endregion

		#region GetEPAGroupConfigString
		/// <summary>
		/// This method returns a EPA configuration string of name-value-pairs<br></br>
		/// that represent the settings of this HUD001Input_LineSIG_GEN instance.
		/// </summary>
		/// <param name="configString">A string to overwrite with the EPA configuration.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString with only the block number
			// and ID, for example "2,0".
			configString = string.Format("{0},{1}", ((ushort)2), ID);

		}
		#endregion

		#region GetEPAMacroString
		/// <summary>
		/// Overwrites the provided string with the EPA Macro command name-value pairs for
		/// the provided sub-block number and parameter number.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			//Initialize macrostring
			macrostring = string.Empty;
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 2 with parameters 1 to 4 produces text, as "prefix,value". Any other
			// combination leaves macrostring empty.
			switch (subBlockNumber)
			{
				case 2: //Ch Settings
					switch (parameterNumber)
					{
						case 1: //SigGen Type
							macrostring = string.Format("{0},{1}", prefix, HUD001Input_LineSIG_GEN_SIG_GEN_TYPE);
							break;
						case 2: //SigGen Fcy
							macrostring = string.Format("{0},{1}", prefix, HUD001Input_LineSIG_GEN_SIG_GEN_FCY);
							break;
						case 3: //SigGen Enable
							macrostring = string.Format("{0},{1}", prefix, HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE);
							break;
						case 4: //SigGen Gain
							macrostring = string.Format("{0},{1}", prefix, HUD001Input_LineSIG_GEN_SIG_GEN_GAIN);
							break;
					}
					break;
			}

		}
		#endregion

		#region GetEPAPayloadLength
		/// <summary>
		/// This method returns the EPA payload length for this instance of CHUD001Input_LineSIG_GEN.
		/// </summary>
		/// <param name="payloadLength">Contains the payload length returned by this function.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum is 3 + 10 + 3 + 7 + 0 = 23, the character length of the payload built by
			// GetEPACommandPayload.
			uint parameterSize0                            = HUD001Input_LineSIG_GEN_SIG_GEN_TYPE_MaxParameterSize;
			uint parameterSize1                            = HUD001Input_LineSIG_GEN_SIG_GEN_FCY_MaxParameterSize;
			uint parameterSize2                            = HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize;
			uint parameterSize3                            = HUD001Input_LineSIG_GEN_SIG_GEN_GAIN_MaxParameterSize;
			uint parameterSize4                            = ID_MaxParameterSize;
			uint length                                    = parameterSize0+parameterSize1+parameterSize2+parameterSize3+parameterSize4;
			payloadLength                                  = string.Format("{0}", length);
		}
		#endregion
		
		#region GetEPACommandPayload
		/// <summary>
		/// This method returns an EPA payload string that represents the settings
		/// for this instance of CHUD001Input_LineSIG_GEN.
		/// </summary>
		/// <param name="payload">Contains the payload returned by this function</param>
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in parameter order: type, frequency, enable, gain.
			// SetEPACommandPayload reads them back in that same order, so the two must change
			// together.
			payload                                        = payload + C1Packet.ConvertNumberToString(HUD001Input_LineSIG_GEN_SIG_GEN_TYPE, HUD001Input_LineSIG_GEN_SIG_GEN_TYPE_MaxParameterSize, System.Convert.ToString(HUD001Input_LineSIG_GEN_SIG_GEN_TYPE).Length);
			payload                                        = payload + C1Packet.ConvertNumberToString(HUD001Input_LineSIG_GEN_SIG_GEN_FCY, HUD001Input_LineSIG_GEN_SIG_GEN_FCY_MaxParameterSize, System.Convert.ToString(HUD001Input_LineSIG_GEN_SIG_GEN_FCY).Length);
			payload                                        = payload + C1Packet.ConvertNumberToString(HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE, HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize, System.Convert.ToString(HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE).Length);
			payload                                        = payload + C1Packet.ConvertNumberToString(HUD001Input_LineSIG_GEN_SIG_GEN_GAIN, HUD001Input_LineSIG_GEN_SIG_GEN_GAIN_MaxParameterSize, System.Convert.ToString(HUD001Input_LineSIG_GEN_SIG_GEN_GAIN).Length);
		}
		#endregion
		
		#region SetEPACommandPayload
		/// <summary>
		/// This method takes a payload string and sets all properties for this
		/// instance of CHUD001Input_LineSIG_GEN with the values contained in it.
		/// </summary>
		/// <param name="payload">Contains the parameters to parse.</param>
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// The cursor advances through the payload one fixed-width field at a time, so the read
			// order must match the write order.
			int cursor                                     = 0;
			// Convert.ToByte and Convert.ToUInt16 throw OverflowException when the parsed number
			// does not fit. The value then passes through the setter, which clamps and validates
			// it.
			HUD001Input_LineSIG_GEN_SIG_GEN_TYPE                          = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cursor, HUD001Input_LineSIG_GEN_SIG_GEN_TYPE_MaxParameterSize));
			HUD001Input_LineSIG_GEN_SIG_GEN_FCY                           = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref cursor, HUD001Input_LineSIG_GEN_SIG_GEN_FCY_MaxParameterSize));
			HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE                        = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cursor, HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize));
			// Gain is assigned without conversion. Off-grid values are dropped by the setter and
			// the previous gain kept.
			HUD001Input_LineSIG_GEN_SIG_GEN_GAIN                          = C1Packet.ConvertStringToNumber(payload, ref cursor, HUD001Input_LineSIG_GEN_SIG_GEN_GAIN_MaxParameterSize);
		}
		#endregion
		
		
		#region SetSendNotification
		/// <summary>
		/// This sets the notify property changed send notification flag.
		/// </summary>
		/// <param name="send"></param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Turn this off before bulk updates to suppress the events, then turn it back on. The
			// flag has no effect on the stored values.
			_SendNotification                                             = send;
		}
		#endregion
		
		#endregion

		#region Protected Methods

		#region IsValidHUD001Input_LineSIG_GEN_SIG_GEN_TYPE
		protected bool IsValidHUD001Input_LineSIG_GEN_SIG_GEN_TYPE(byte hud001input_linesig_gen_sig_gen_type)
		{
			bool isValid = true;
			// The step test (value - 1) % 1 is always zero for integers, so the range check alone
			// decides validity.
			if (hud001input_linesig_gen_sig_gen_type < 1 || hud001input_linesig_gen_sig_gen_type > 5)
				isValid = false;
			else if (((hud001input_linesig_gen_sig_gen_type - 1) % 1) != 0 && hud001input_linesig_gen_sig_gen_type != 5)
				isValid = false;
			return isValid;
		}
		#endregion
		#region IsValidHUD001Input_LineSIG_GEN_SIG_GEN_FCY
		protected bool IsValidHUD001Input_LineSIG_GEN_SIG_GEN_FCY(ushort hud001input_linesig_gen_sig_gen_fcy)
		{
			bool isValid = true;
			if (hud001input_linesig_gen_sig_gen_fcy < 20 || hud001input_linesig_gen_sig_gen_fcy > 24000)
				isValid = false;
			else if (((hud001input_linesig_gen_sig_gen_fcy - 20) % 1) != 0 && hud001input_linesig_gen_sig_gen_fcy != 24000)
				isValid = false;
			return isValid;
		}
		#endregion
		#region IsValidHUD001Input_LineSIG_GEN_SIG_GEN_ENABLE
		protected bool IsValidHUD001Input_LineSIG_GEN_SIG_GEN_ENABLE(byte hud001input_linesig_gen_sig_gen_enable)
		{
			bool isValid = true;
			if (hud001input_linesig_gen_sig_gen_enable < 0 || hud001input_linesig_gen_sig_gen_enable > 2)
				isValid = false;
			else if ((hud001input_linesig_gen_sig_gen_enable % 1) != 0 && hud001input_linesig_gen_sig_gen_enable != 2)
				isValid = false;
			return isValid;
		}
		#endregion
		#region IsValidHUD001Input_LineSIG_GEN_SIG_GEN_GAIN
		protected bool IsValidHUD001Input_LineSIG_GEN_SIG_GEN_GAIN(decimal hud001input_linesig_gen_sig_gen_gain)
		{
			bool isValid = true;
			// The gain is scaled by 1000 and rounded to an integer with Convert.ToInt64, which
			// rounds half to even. The limits are -65000 and 20000 in those units.
			if (Convert.ToInt64(hud001input_linesig_gen_sig_gen_gain * 1000) < Convert.ToInt64((new System.Decimal(65000000, 0, 0, true, 3))) || Convert.ToInt64(hud001input_linesig_gen_sig_gen_gain * 1000) > Convert.ToInt64((new System.Decimal(20000000, 0, 0, false, 3))))
				isValid = false;
			else if (Convert.ToInt64(hud001input_linesig_gen_sig_gen_gain * 1000) % Convert.ToInt64((new System.Decimal(500000, 0, 0, false, 3))) != 0 && (hud001input_linesig_gen_sig_gen_gain != new System.Decimal(20000, 0, 0, false, 3)))
				isValid = false;
			return isValid;
		}
		#endregion

		#region IsValidID
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if (id < 0 || id > 4294967040)
				isValid = false;
			else if ((id % 1) != 0 && id != 4294967040)
				isValid = false;
			return isValid;
		}
		#endregion

		#region IsValidRmrLabel
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// Null and strings longer than 255 characters are rejected. The empty string is
			// accepted.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				isValid = false;
			return isValid;
		}
		#endregion

		#region IsValidRmrType
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				isValid = false;
			return isValid;
		}
		#endregion

		#endregion

		#region Events
		/// <summary>
		/// This event fires when any attribute of CHUD001Input_LineSIG_GEN changes.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This method fires the PropertyChanged event for the given property.
		/// </summary>
		/// <param name="name">The name of the attribute of CHUD001Input_LineSIG_GEN that changed.</param>
		protected virtual void OnPropertyChanged(String name)
		{
			// The flag is checked here as well as in each setter, so a derived class calling this
			// directly is also silenced.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
