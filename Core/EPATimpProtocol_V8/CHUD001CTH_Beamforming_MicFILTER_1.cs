/*
 * Holds one filter stage's settings (type, frequency, gain, slope, SFT, bandwidth and enable
 * flag), plus an ID and two label strings, and converts them to and from the text forms used by
 * the EPA protocol. All values live in one private struct. Each public setter clamps numeric
 * input, runs the matching validator, stores only values that pass, and then raises
 * PropertyChanged unless notifications are switched off. GetEPACommandPayload writes the seven
 * filter fields into a fixed-width payload, and SetEPACommandPayload reads them back in the same
 * order and widths, so the two must be changed together. The config, group and macro methods emit
 * comma-separated text keyed by group number 11 and the per-field parameter numbers 1 to 7.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// FILTERING CONFIGURATION ON H-MIC
    /// </summary>
	public class CHUD001CTH_Beamforming_MicFILTER_1 : INotifyPropertyChanged
    {
		#region Structures

		/// <summary>
		/// Backing record for every value the class holds. The properties read and write these
		/// fields in place, and Equals compares them directly, so a new field must be added to the
		/// struct, its property, SetDefaultValues, SetValues and Equals together.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 0x1)]
		private struct SHUD001CTH_Beamforming_MicFILTER_1
        {
			public byte HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE; // !< Filter type: <br/>[0:NONE] <br/>[1:LP(Lowpass)] <br/>[2:HP(Highpass)] <br/>[3:AP(Allpass)] <br/>[4:RESONANT] <br/>[5:RESONANT+LP] <br/>[6:RESONANT+HP] <br/>[7:BP] <br/>[8:NOTCH] <br/>[9:BS(Bandstop)] <br/>[10:RESERVED] <br/>[11:CUSTOM]
			/// <summary>
			/// The five string fields keep the text exactly as set. Their validators cap them at
			/// 10, 7, 7, 3 and 7 characters, which are also their widths in the command payload.
			/// </summary>
			public string HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY; // 固定寬度的DOUBLE型別數值的字串配置，數值格式為XXXXXXXXXX
			public string HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN; // 固定寬度的DOUBLE型別數值的字串配置，數值格式為X.XXXX
			public string HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE; // 固定寬度的DOUBLE型別數值的字串配置，數值格式為X.XXXX
			public string HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT; // 固定寬度的DOUBLE型別數值的字串配置，數值格式為X.X
			public string HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW; // 固定寬度的DOUBLE型別數值的字串配置，數值格式為X.XXX
			public byte HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE; // !< FILTER_STAGE_1 function enable: <br/>[0:該FILTER_STAGE功能關閉] <br/>[1:該FILTER_STAGE功能啟動] <br/>[2:OTHERS-RESERVED]
			/// <summary>
			/// ID, RmrLabel and RmrType are stored, copied and compared like the filter fields, but
			/// they are not written to or read from the command payload.
			/// </summary>
			public uint ID; // ID
			public string RmrLabel; // RmrLabel
			public string RmrType; // RmrType
		}

		#endregion

		#region Members - Private

		/// <summary>
		/// The only storage for property values. Because this is a struct field, assignments
		/// through it change the instance's own copy.
		/// </summary>
		private SHUD001CTH_Beamforming_MicFILTER_1 _HUD001CTH_Beamforming_MicFILTER_1;

		#endregion

		#region Members - Protected

		protected List<XElement> _UnknownNodes = new();
		protected List<XAttribute> _UnknownAttributes = new();

		/// <summary>
		/// Both the setters and OnPropertyChanged check this flag, so false silences every change
		/// event. It is changed only through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		#endregion

		#region Constructor

		/// <summary>
		/// The strings are set to empty before SetDefaultValues runs. SetDefaultValues is virtual,
		/// so a subclass override that skips a field still leaves that field empty rather than
		/// null. The defaults then pass through the normal setters and their checks.
		/// </summary>
		public CHUD001CTH_Beamforming_MicFILTER_1()
		{
			this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY = String.Empty;
			this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN = String.Empty;
			this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE = String.Empty;
			this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT = String.Empty;
			this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW = String.Empty;
			this._HUD001CTH_Beamforming_MicFILTER_1.RmrLabel = String.Empty;
			this._HUD001CTH_Beamforming_MicFILTER_1.RmrType = String.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, so every field has its default, then copies the
		/// source through the public setters. The copy is therefore checked again. A null argument
		/// throws NullReferenceException inside SetValues.
		/// </summary>
		public CHUD001CTH_Beamforming_MicFILTER_1(CHUD001CTH_Beamforming_MicFILTER_1 hud001cth_beamforming_micfilter_1)
			: this()
		{
			this.SetValues(hud001cth_beamforming_micfilter_1);
		}

		#endregion

		#region Destructor

		~CHUD001CTH_Beamforming_MicFILTER_1()
		{
		}

		#endregion

		#region Propeties

		/// <summary>
		/// Filter type: <br/>[0:NONE] <br/>[1:LP(Lowpass)] <br/>[2:HP(Highpass)] <br/>[3:AP(Allpass)] <br/>[4:RESONANT] <br/>[5:RESONANT+LP] <br/>[6:RESONANT+HP] <br/>[7:BP] <br/>[8:NOTCH] <br/>[9:BS(Bandstop)] <br/>[10:RESERVED] <br/>[11:CUSTOM]
		/// </summary>
		public byte HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE
		{
			get
			{
				return this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE;
			}
			// Input above 11 is clamped rather than rejected, so setting 15 stores 11. Setting the
			// value already held skips storage entirely.
			set
			{
				if (value != this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE)
				{
					byte value_checked = value;
					if (value_checked > 11)
					{
						value_checked = 11;
					}
					if (value_checked < 0)
					{
						value_checked = 0;
					}
					if (this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE(value_checked))
					{
						this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE = value_checked;
					}
				}
				// This fires even when the value was unchanged or failed validation. A listener
				// should read the property back rather than assume the new value was taken.
				if (this._SendNotification)
				{
					this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE");
				}
			}
		}

		/// <summary>
		/// FILTER_STAGE_1 frequency; 固定寬度的DOUBLE型別數值的字串配置，數值格式為XXXXXXXXXX
		/// </summary>
		public string HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY
		{
			get
			{
				return this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY;
			}
			// Strings are not clamped. A null value, or one longer than 10 characters such as
			// "12345678901" (11 characters), fails the validator and the old value stays in place.
			// An empty string is accepted.
			set
			{
				if (value != this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY)
				{
					string value_checked = value;
					if (this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY(value_checked))
					{
						this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY = value_checked;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY");
				}
			}
		}

		/// <summary>
		/// FILTER_STAGE_1 gain; 固定寬度的DOUBLE型別數值的字串配置，數值格式為X.XXXX
		/// </summary>
		public string HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN
		{
			get
			{
				return this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN;
			}
			// Same rule as the frequency setter, with a limit of 7 characters. "1.25000" (7
			// characters) is stored, while "1.250000" (8 characters) is ignored.
			set
			{
				if (value != this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN)
				{
					string value_checked = value;
					if (this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN(value_checked))
					{
						this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN = value_checked;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN");
				}
			}
		}

		/// <summary>
		/// FILTER_STAGE_1 slope; 固定寬度的DOUBLE型別數值的字串配置，數值格式為X.XXXX
		/// </summary>
		public string HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE
		{
			get
			{
				return this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE;
			}
			// Accepts null-free strings of up to 7 characters and otherwise keeps the previous
			// value.
			set
			{
				if (value != this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE)
				{
					string value_checked = value;
					if (this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE(value_checked))
					{
						this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE = value_checked;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE");
				}
			}
		}

		/// <summary>
		/// FILTER_STAGE_1 SFT(G-BW); 固定寬度的DOUBLE型別數值的字串配置，數值格式為X.X
		/// </summary>
		public string HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT
		{
			get
			{
				return this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT;
			}
			// Limit of 3 characters, so "2.5" is stored but "12.5" is ignored.
			set
			{
				if (value != this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT)
				{
					string value_checked = value;
					if (this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT(value_checked))
					{
						this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT = value_checked;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT");
				}
			}
		}

		/// <summary>
		/// FILTER_STAGE_1 βbinomial(BW); 固定寬度的DOUBLE型別數值的字串配置，數值格式為X.XXX
		/// </summary>
		public string HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW
		{
			get
			{
				return this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW;
			}
			// Limit of 7 characters, enforced by the same check as gain and slope.
			set
			{
				if (value != this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW)
				{
					string value_checked = value;
					if (this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW(value_checked))
					{
						this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW = value_checked;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW");
				}
			}
		}

		/// <summary>
		/// FILTER_STAGE_1 function enable: <br/>[0:該FILTER_STAGE功能關閉] <br/>[1:該FILTER_STAGE功能啟動] <br/>[2:OTHERS-RESERVED]
		/// </summary>
		public byte HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE
		{
			get
			{
				return this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE;
			}
			// Input above 2 is clamped, so setting 9 stores 2. Values 0, 1 and 2 are stored as
			// given.
			set
			{
				if (value != this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE)
				{
					byte value_checked = value;
					if (value_checked > 2)
					{
						value_checked = 2;
					}
					if (value_checked < 0)
					{
						value_checked = 0;
					}
					if (this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE(value_checked))
					{
						this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE = value_checked;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE");
				}
			}
		}

		/// <summary>
		/// ID
		/// </summary>
		public uint ID
		{
			get
			{
				return this._HUD001CTH_Beamforming_MicFILTER_1.ID;
			}
			// IDs above 0xFFFFFF00 are clamped down to 0xFFFFFF00 before validation, so any uint
			// ends up storable.
			set
			{
				if (value != this._HUD001CTH_Beamforming_MicFILTER_1.ID)
				{
					uint value_checked = value;
					if (value_checked > 0xFFFFFF00)
					{
						value_checked = 0xFFFFFF00;
					}
					if (value_checked < 0)
					{
						value_checked = 0;
					}
					if (this.IsValidID(value_checked))
					{
						this._HUD001CTH_Beamforming_MicFILTER_1.ID = value_checked;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// RmrLabel
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return this._HUD001CTH_Beamforming_MicFILTER_1.RmrLabel;
			}
			// Accepts any non-null string of up to 255 characters. A longer string leaves the old
			// label unchanged.
			set
			{
				if (value != this._HUD001CTH_Beamforming_MicFILTER_1.RmrLabel)
				{
					string value_checked = value;
					if (this.IsValidRmrLabel(value_checked))
					{
						this._HUD001CTH_Beamforming_MicFILTER_1.RmrLabel = value_checked;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// RmrType
		/// </summary>
		public string RmrType
		{
			get
			{
				return this._HUD001CTH_Beamforming_MicFILTER_1.RmrType;
			}
			// Same 255-character limit as RmrLabel.
			set
			{
				if (value != this._HUD001CTH_Beamforming_MicFILTER_1.RmrType)
				{
					string value_checked = value;
					if (this.IsValidRmrType(value_checked))
					{
						this._HUD001CTH_Beamforming_MicFILTER_1.RmrType = value_checked;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}

		#endregion

		#region Properties - EPA Constants

		/// <summary>
		/// Each filter field has three constants. ParameterNumber is the number used in the config
		/// and macro strings. MaxParameterSize is the field's width in the command payload.
		/// PropertyID runs consecutively from 0xFF9 to 0xFFF across the seven fields.
		/// </summary>
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE_ParameterNumber
		{
			get { return 0x1; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize
		{
			get { return 0x3; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE_PropertyID
		{
			get { return 0xFF9; }
        }

		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY_ParameterNumber
		{
			get { return 0x2; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize
		{
			get { return 0xA; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY_PropertyID
		{
			get { return 0xFFA; }
        }

		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN_ParameterNumber
		{
			get { return 0x3; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize
		{
			get { return 0x7; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN_PropertyID
		{
			get { return 0xFFB; }
        }

		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber
		{
			get { return 0x4; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize
		{
			get { return 0x7; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE_PropertyID
		{
			get { return 0xFFC; }
        }

		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT_ParameterNumber
		{
			get { return 0x5; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize
		{
			get { return 0x3; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT_PropertyID
		{
			get { return 0xFFD; }
        }

		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW_ParameterNumber
		{
			get { return 0x6; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize
		{
			get { return 0x7; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW_PropertyID
		{
			get { return 0xFFE; }
        }

		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber
		{
			get { return 0x7; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize
		{
			get { return 0x6; }
        }
		public static uint HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE_PropertyID
		{
			get { return 0xFFF; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They add nothing to
        /// GetEPAPayloadLength and have no case in GetEPAMacroString.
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
            get { return 0x1568; }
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
            get { return 0x10002; }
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
            get { return 0x10003; }
        }

		#endregion

		#region Methods - Public

		/// <summary>
		/// Resets all ten values through their setters. With notifications on, this raises
		/// PropertyChanged once per property. Derived classes may override it, and the constructor
		/// calls it.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE = 0;
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY = "";
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN = "";
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE = "";
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT = "";
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW = "";
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE = 0;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
        }

		/// <summary>
		/// Copies all ten values through this instance's setters. The source's values already
		/// passed the same checks, so each is stored unchanged, and PropertyChanged fires for every
		/// field when notifications are on.
		/// </summary>
		public void SetValues(CHUD001CTH_Beamforming_MicFILTER_1 hud001cth_beamforming_micfilter_1)
		{
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE = hud001cth_beamforming_micfilter_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE;
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY = hud001cth_beamforming_micfilter_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY;
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN = hud001cth_beamforming_micfilter_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN;
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE = hud001cth_beamforming_micfilter_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE;
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT = hud001cth_beamforming_micfilter_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT;
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW = hud001cth_beamforming_micfilter_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW;
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE = hud001cth_beamforming_micfilter_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE;
			this.ID = hud001cth_beamforming_micfilter_1.ID;
			this.RmrLabel = hud001cth_beamforming_micfilter_1.RmrLabel;
			this.RmrType = hud001cth_beamforming_micfilter_1.RmrType;
		}

		/// <summary>
		/// Returns false for null or any other type. Otherwise it compares all ten stored fields,
		/// with the strings compared by value using ordinal comparison.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CHUD001CTH_Beamforming_MicFILTER_1 && this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE == ((CHUD001CTH_Beamforming_MicFILTER_1)other)._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE && this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY == ((CHUD001CTH_Beamforming_MicFILTER_1)other)._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY && this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN == ((CHUD001CTH_Beamforming_MicFILTER_1)other)._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN && this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE == ((CHUD001CTH_Beamforming_MicFILTER_1)other)._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE && this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT == ((CHUD001CTH_Beamforming_MicFILTER_1)other)._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT && this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW == ((CHUD001CTH_Beamforming_MicFILTER_1)other)._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW && this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE == ((CHUD001CTH_Beamforming_MicFILTER_1)other)._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE && this._HUD001CTH_Beamforming_MicFILTER_1.ID == ((CHUD001CTH_Beamforming_MicFILTER_1)other)._HUD001CTH_Beamforming_MicFILTER_1.ID && this._HUD001CTH_Beamforming_MicFILTER_1.RmrLabel == ((CHUD001CTH_Beamforming_MicFILTER_1)other)._HUD001CTH_Beamforming_MicFILTER_1.RmrLabel && this._HUD001CTH_Beamforming_MicFILTER_1.RmrType == ((CHUD001CTH_Beamforming_MicFILTER_1)other)._HUD001CTH_Beamforming_MicFILTER_1.RmrType;
        }

		public override int GetHashCode()
		{
			return base.GetHashCode();
        }

		public virtual bool IsValid()
		{
			return this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE(this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE) || this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY(this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY) || this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN(this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN) || this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE(this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE) || this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT(this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT) || this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW(this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW) || this.IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE(this._HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE) || this.IsValidID(this._HUD001CTH_Beamforming_MicFILTER_1.ID) || this.IsValidRmrLabel(this._HUD001CTH_Beamforming_MicFILTER_1.RmrLabel) || this.IsValidRmrType(this._HUD001CTH_Beamforming_MicFILTER_1.RmrType);
        }

		/// <summary>
		/// Builds the prefix from group number 11 and the ID, then appends the per-field lines.
		/// With ID 5 the prefix is "11,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", 11, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line for each of the seven filter fields, in
		/// parameter-number order. With prefix "11,5," and type 2, the first line is "11,5,11,1,2".
		/// Existing content of configString is kept.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 1, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 2, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 3, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 4, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 5, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 6, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 7, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString instead of appending to it. With
		/// ID 5 the result is "11,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", 11, this.ID);
        }

		/// <summary>
		/// The output starts empty and stays empty unless subBlockNumber is 11 and parameterNumber
		/// is between 1 and 7. For prefix "P", parameter 3 and gain "1.2500", the result is
		/// "P,1.2500".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			switch (subBlockNumber)
			{
				case 11:	// PARAMETER GROUP
					switch (parameterNumber)
					{
						case 1:
							{
								macrostring = String.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE);
							}
							break;
						case 2:
							{
								macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY);
							}
							break;
						case 3:
							{
								macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN);
							}
							break;
						case 4:
							{
								macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE);
							}
							break;
						case 5:
							{
								macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT);
							}
							break;
						case 6:
							{
								macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW);
							}
							break;
						case 7:
							{
								macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE);
							}
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Sums the payload widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 gives "43". RmrLabel and RmrType
		/// are not part of the sum.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payload_length = HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payload_length);
		}

		/// <summary>
		/// Appends the fields in the order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE, which is the
		/// order SetEPACommandPayload reads them. The numeric fields go through
		/// C1Packet.ConvertNumberToString with their payload width and their decimal digit count;
		/// for type 11 the digit count is 2.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE, HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE.ToString().Length);
			// String fields are right-padded with NUL to their MaxParameterSize width, so the
			// payload keeps the fixed layout SetEPACommandPayload expects even for shorter strings.
			payload += this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY.PadRight((int)HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
			// The setters keep each string within its width, so PadRight always yields exactly the
			// width here. PadRight never shortens a string that is already longer.
			payload += this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN.PadRight((int)HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
			payload += this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE.PadRight((int)HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
			payload += this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT.PadRight((int)HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
			payload += this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW.PadRight((int)HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE, HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize, this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields back in the order and widths GetEPACommandPayload writes them, tracking
		/// position in payload_index. Each value goes through its setter, so it is clamped,
		/// validated and announced as usual.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payload_index = 0;
			// payload_index is passed by ref, and the string reads below start wherever this call
			// leaves it.
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payload_index, HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize));		// PropertyID = 4089

			// The widths 10, 7, 7, 3 and 7 are literals and must match the MaxParameterSize
			// constants used when building the payload. Trim('\0') strips the padding, so
			// "1.5\0\0\0\0" becomes "1.5". Substring throws ArgumentOutOfRangeException if the
			// payload is too short.
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY = payload.Substring(payload_index, 10).Trim('\0');		// PropertyID = 0xFFA
			payload_index += 10;

			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN = payload.Substring(payload_index, 7).Trim('\0');		// PropertyID = 0xFFB
			payload_index += 7;

			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE = payload.Substring(payload_index, 7).Trim('\0');		// PropertyID = 0xFFC
			payload_index += 7;

			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT = payload.Substring(payload_index, 3).Trim('\0');		// PropertyID = 0xFFD
			payload_index += 3;

			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW = payload.Substring(payload_index, 7).Trim('\0');		// PropertyID = 0xFFE
			payload_index += 7;

			// Read last, after the five string fields have moved payload_index forward.
			this.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payload_index, HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize));		// PropertyID = 4095
        }

		/// <summary>
		/// Calling it with false stops PropertyChanged from every setter until it is called again
		/// with true. Values are still stored while notifications are off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
        }

		#endregion

		#region Methods - Protected

		/// <summary>
		/// Accepts type values 0 to 11. This is the same range the setter clamps into, so clamped
		/// input always passes.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE(byte hud001cth_beamforming_micfilter_1_filter_1_type)
		{
			bool valid = true;

			if (hud001cth_beamforming_micfilter_1_filter_1_type < 0 || hud001cth_beamforming_micfilter_1_filter_1_type > 11)
			{
				valid = false;
			}
			else
			{
                if (hud001cth_beamforming_micfilter_1_filter_1_type % 1 != 0 && hud001cth_beamforming_micfilter_1_filter_1_type != 0xB)
                {
					valid = false;
				}
			}

			return valid;
		}

		/// <summary>
		/// Rejects null and anything longer than 10 characters. The empty default passes.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY(string hud001cth_beamforming_micfilter_1_filter_1_fcy)
		{
			bool valid = true;

			if (hud001cth_beamforming_micfilter_1_filter_1_fcy == null || hud001cth_beamforming_micfilter_1_filter_1_fcy.Length < 0 || hud001cth_beamforming_micfilter_1_filter_1_fcy.Length > 10)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Rejects null and anything longer than 7 characters.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN(string hud001cth_beamforming_micfilter_1_filter_1_gain)
		{
			bool valid = true;

			if (hud001cth_beamforming_micfilter_1_filter_1_gain == null || hud001cth_beamforming_micfilter_1_filter_1_gain.Length < 0 || hud001cth_beamforming_micfilter_1_filter_1_gain.Length > 7)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Rejects null and anything longer than 7 characters.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE(string hud001cth_beamforming_micfilter_1_filter_1_slope)
		{
			bool valid = true;

			if (hud001cth_beamforming_micfilter_1_filter_1_slope == null || hud001cth_beamforming_micfilter_1_filter_1_slope.Length < 0 || hud001cth_beamforming_micfilter_1_filter_1_slope.Length > 7)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Rejects null and anything longer than 3 characters.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT(string hud001cth_beamforming_micfilter_1_filter_1_sft)
		{
			bool valid = true;

			if (hud001cth_beamforming_micfilter_1_filter_1_sft == null || hud001cth_beamforming_micfilter_1_filter_1_sft.Length < 0 || hud001cth_beamforming_micfilter_1_filter_1_sft.Length > 3)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Rejects null and anything longer than 7 characters.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW(string hud001cth_beamforming_micfilter_1_filter_1_bw)
		{
			bool valid = true;

			if (hud001cth_beamforming_micfilter_1_filter_1_bw == null || hud001cth_beamforming_micfilter_1_filter_1_bw.Length < 0 || hud001cth_beamforming_micfilter_1_filter_1_bw.Length > 7)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Accepts enable values 0, 1 and 2. This matches the setter's clamp at 2.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE(byte hud001cth_beamforming_micfilter_1_filter_1_enable)
		{
			bool valid = true;

			if (hud001cth_beamforming_micfilter_1_filter_1_enable < 0 || hud001cth_beamforming_micfilter_1_filter_1_enable > 2)
			{
				valid = false;
			}
			else
			{
				if (hud001cth_beamforming_micfilter_1_filter_1_enable % 1 != 0 && hud001cth_beamforming_micfilter_1_filter_1_enable != 2)
				{
					valid = false;
				}
			}

			return valid;
		}

		/// <summary>
		/// Accepts IDs from 0 to 0xFFFFFF00, the same ceiling the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
        {
			bool valid = true;

            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else
            {
                if (id % 1 != 0 && id != 0xFFFFFF00)
                {
                    valid = false;
                }
            }

            return valid;
        }

		/// <summary>
		/// Rejects null and anything longer than 255 characters. The empty default passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
        {
			bool valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

		/// <summary>
		/// Same rule as IsValidRmrLabel: non-null and at most 255 characters.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
        {
			bool valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Raised with the property's own name each time a setter finishes while notifications are
		/// enabled.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers and the notification flag before raising, so direct calls are
		/// silenced by SetSendNotification(false) too.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
