/*
 * Holds one block of gating settings, twelve numbered parameters plus an ID and two label strings,
 * as an observable object, and converts it to and from the text formats the EPA methods produce
 * and read. Every public setter clamps the incoming value to a fixed range, checks it with a
 * matching IsValid method, stores it in the private struct only if the check passes, and then
 * raises PropertyChanged unless notifications are switched off. Construction runs
 * SetDefaultValues, and the copy constructor then replays another instance's values through the
 * same setters. The static ParameterNumber and MaxParameterSize values tie each field to its
 * position and width in the config, macro and payload strings, so the methods that write and read
 * those strings must keep the same field order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Security.Cryptography;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CHUD001CTH_Beamforming_MicGATING : INotifyPropertyChanged
	{
		/// <summary>
		/// All backing values live in this one private struct. The properties read and write its
		/// fields in place through the field below, and Equals compares these fields directly
		/// instead of going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001CTH_Beamforming_MicGATING
		{
			public byte HUD001CTH_Beamforming_MicGATING_GATING_GROUP;
			public byte HUD001CTH_Beamforming_MicGATING_GATING_NONE;
			public byte HUD001CTH_Beamforming_MicGATING_GATING_MODE;
			public byte HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN;
			public byte HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT;
			public byte HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB;
			public decimal HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL;
			public decimal HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN;
			public decimal HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO;
			public decimal HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME;
			public byte HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE;
			public string HUD001CTH_Beamforming_MicGATING_GATING_STATUS;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		private SHUD001CTH_Beamforming_MicGATING _HUD001CTH_Beamforming_MicGATING;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, both the setters and OnPropertyChanged skip raising PropertyChanged.
		/// SetSendNotification is the only method here that changes it.
		/// </summary>
		protected bool _SendNotification = true;

		public CHUD001CTH_Beamforming_MicGATING()
		{
				// The struct starts with null strings. Setting them to empty first keeps them
				// non-null even if an override of the virtual SetDefaultValues does not assign
				// them.
				_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_STATUS = string.Empty;
				_HUD001CTH_Beamforming_MicGATING.RmrLabel = string.Empty;
				_HUD001CTH_Beamforming_MicGATING.RmrType = string.Empty;
				SetDefaultValues();
		}

		/// <summary>
		/// The default constructor runs first, so the defaults are in place. SetValues then copies
		/// through the public setters, so each copied value is clamped and validated again. A null
		/// argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CHUD001CTH_Beamforming_MicGATING(CHUD001CTH_Beamforming_MicGATING hud001cth_beamforming_micgating) : this()
		{
			SetValues( hud001cth_beamforming_micgating);
		}
		~CHUD001CTH_Beamforming_MicGATING()
		{
		}
		/// <summary>
		/// The value is stored as a byte. GetEPAConfigString writes it as parameter 1, and
		/// GetEPACommandPayload gives it the 2-character width set below.
		/// </summary>
		public byte HUD001CTH_Beamforming_MicGATING_GATING_GROUP
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GROUP;
			}
			set
			{
				// Only a changed value is processed. It is clamped to 0–8, so 12 becomes 8, and
				// then it is stored only if the validator agrees. A rejected value leaves the old
				// one in place.
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GROUP)
				{
					byte temp = value;
					if (temp > 8)
					{
						temp = 8;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_GROUP(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GROUP = temp;
					}
		
		
		
		
				}
				// This is raised after every set, including a set to the same value or a rejected
				// one, so listeners cannot assume that the value actually changed.
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_GROUP");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_GROUP_ParameterNumber
		{
			// This is the index written for this field by GetEPAConfigString and matched by
			// GetEPAMacroString. Each following field takes the next number, up to 12 for STATUS.
			get { return 1; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize
		{
			// This is the width passed to the C1Packet converters for this field.
			// GetEPAPayloadLength adds up these widths for all the fields.
			get { return 2; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_GROUP_PropertyID
		{
			// The property IDs run from 4117 to 4128 in the same order as the parameter numbers 1
			// to 12.
			get { return 4117; }
		}

		public byte HUD001CTH_Beamforming_MicGATING_GATING_NONE
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_NONE;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_NONE)
				{
					byte temp = value;
					// Values above 2 become 2, so 200 is stored as 2 after passing the validator's
					// 0–2 range.
					if (temp > 2)
					{
						temp = 2;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_NONE(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_NONE = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_NONE");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_NONE_ParameterNumber
		{
			get { return 2; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_NONE_MaxParameterSize
		{
			// This field and the other flag-like byte fields use a width of 5, wider than the 2
			// given to GATING_GROUP.
			get { return 5; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_NONE_PropertyID
		{
			get { return 4118; }
		}

		public byte HUD001CTH_Beamforming_MicGATING_GATING_MODE
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_MODE;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_MODE)
				{
					byte temp = value;
					// The value is clamped into 1–3, so 0 becomes 1 instead of being rejected.
					// Among the byte fields, only this one and DECAY_RATE have a lower bound above
					// zero.
					if (temp > 3)
					{
						temp = 3;
					}
					if (temp < 1)
					{
						temp = 1;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_MODE(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_MODE = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_MODE");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_MODE_ParameterNumber
		{
			get { return 3; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_MODE_MaxParameterSize
		{
			get { return 5; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_MODE_PropertyID
		{
			get { return 4119; }
		}

		public byte HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN)
				{
					byte temp = value;
					// Same 0–2 range as GATING_NONE: 3 or more is stored as 2.
					if (temp > 2)
					{
						temp = 2;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN_ParameterNumber
		{
			get { return 4; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize
		{
			get { return 5; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN_PropertyID
		{
			get { return 4120; }
		}

		public byte HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT)
				{
					byte temp = value;
					// Same 0–2 clamp as the other flag fields; this is parameter 5 in every output
					// string.
					if (temp > 2)
					{
						temp = 2;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT_ParameterNumber
		{
			get { return 5; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize
		{
			get { return 5; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT_PropertyID
		{
			get { return 4121; }
		}

		public byte HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB)
				{
					byte temp = value;
					// Same 0–2 clamp. The default set in SetDefaultValues is 1, unlike the 0 used
					// for PA_ADAPT and CHAIRMAN.
					if (temp > 2)
					{
						temp = 2;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB_ParameterNumber
		{
			get { return 6; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize
		{
			get { return 5; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB_PropertyID
		{
			get { return 4122; }
		}

		public decimal HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL)
				{
					decimal temp = value;
					// The range is -80 to 0, so any positive input becomes 0 and -95 becomes -80.
					// Clamping does not round to the 0.5 step, so -30.2 gets through the clamp,
					// the validator then rejects it, and the old level stays.
					if (temp > 0.000M)
					{
						temp = 0.000M;
					}
					if (temp < -80.000M)
					{
						temp = -80.000M;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL_ParameterNumber
		{
			get { return 7; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL_PropertyID
		{
			get { return 4123; }
		}

		public decimal HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN)
				{
					decimal temp = value;
					// The value is clamped into 0–60. An in-range value must also be a multiple of
					// 0.5, so 6.5 is stored but 6.3 is dropped.
					if (temp > 60.000M)
					{
						temp = 60.000M;
					}
					if (temp < 0.000M)
					{
						temp = 0.000M;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN_ParameterNumber
		{
			get { return 8; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN_PropertyID
		{
			get { return 4124; }
		}

		public decimal HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO)
				{
					decimal temp = value;
					// The value is clamped into 0–50 with the same 0.5 step. For example, 50.7
					// becomes 50, which the validator accepts.
					if (temp > 50.000M)
					{
						temp = 50.000M;
					}
					if (temp < 0.000M)
					{
						temp = 0.000M;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO_ParameterNumber
		{
			get { return 9; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO_PropertyID
		{
			get { return 4125; }
		}

		public decimal HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME)
				{
					decimal temp = value;
					// The lower bound here is 0.1, not 0, so an input of 0 is stored as 0.1. The
					// step is 0.1, so 0.35 is clamped to nothing and then rejected.
					if (temp > 8.000M)
					{
						temp = 8.000M;
					}
					if (temp < 0.100M)
					{
						temp = 0.100M;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME_ParameterNumber
		{
			get { return 10; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME_PropertyID
		{
			get { return 4126; }
		}

		public byte HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE)
				{
					byte temp = value;
					// The value is clamped into 1–3 like GATING_MODE. This is the last numeric
					// field read by SetEPACommandPayload.
					if (temp > 3)
					{
						temp = 3;
					}
					if (temp < 1)
					{
						temp = 1;
					}
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE_ParameterNumber
		{
			get { return 11; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize
		{
			get { return 5; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE_PropertyID
		{
			get { return 4127; }
		}

		public string HUD001CTH_Beamforming_MicGATING_GATING_STATUS
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_STATUS;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_STATUS)
				{
					string temp = value;
					// Strings are not clamped. The validator accepts only the empty string, so any
					// non-empty or null value leaves the stored text unchanged, which is empty
					// after construction.
					if (IsValidHUD001CTH_Beamforming_MicGATING_GATING_STATUS(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_STATUS = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicGATING_GATING_STATUS");
				}
			}
		}
		//Parameter Properties
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_STATUS_ParameterNumber
		{
			get { return 12; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_STATUS_MaxParameterSize
		{
			// A width of 0 means STATUS adds nothing to GetEPAPayloadLength. GetEPACommandPayload
			// appends its raw text instead.
			get { return 0; }
		}
		public static uint HUD001CTH_Beamforming_MicGATING_GATING_STATUS_PropertyID
		{
			get { return 4128; }
		}

		public uint ID
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.ID;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.ID)
				{
					uint temp = value;
					// Values above 4294967040 are pulled down to it, so 4294967295 is stored as
					// 4294967040.
					if (temp > 4294967040)
					{
						temp = 4294967040;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					if (IsValidID(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.ID = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		//Parameter Properties
		public static uint ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType have parameter number 0 and size 0. ID is used only as part
			// of the config prefixes, and the labels appear in none of the EPA strings.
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

		public string RmrLabel
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.RmrLabel;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.RmrLabel)
				{
					string temp = value;
					// Strings of up to 255 characters are stored. Longer or null values are
					// ignored without an error, but PropertyChanged is still raised below.
					if (IsValidRmrLabel(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.RmrLabel = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		//Parameter Properties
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

		public string RmrType
		{
			get
			{
				return _HUD001CTH_Beamforming_MicGATING.RmrType;
			}
			set
			{
				if (value != _HUD001CTH_Beamforming_MicGATING.RmrType)
				{
					string temp = value;
					// The validator uses the same 255-character limit as RmrLabel, with the same
					// silent keep-old-value result on failure.
					if (IsValidRmrType(temp) == true)
					{
						_HUD001CTH_Beamforming_MicGATING.RmrType = temp;
					}
		
		
		
		
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		//Parameter Properties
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

		public virtual void SetDefaultValues()
		{
					// Defaults go through the setters, so they are checked like any other input,
					// and each one passes: for example, HOLD_TIME 0.3 scales to 300, a multiple of
					// its 100 step. Because this method is virtual and called from the
					// constructor, an override runs before a derived class's own constructor body.
					HUD001CTH_Beamforming_MicGATING_GATING_GROUP = 1;
					HUD001CTH_Beamforming_MicGATING_GATING_NONE = 0;
					HUD001CTH_Beamforming_MicGATING_GATING_MODE = 1;
					HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN = 0;
					HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT = 0;
					HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB = 1;
					HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL = -30.0M;
					HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN = 6.0M;
					HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO = 9.0M;
					HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME = 0.3M;
					HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE = 2;
					HUD001CTH_Beamforming_MicGATING_GATING_STATUS = "";
					ID = 0;
					RmrLabel = "";
					RmrType = "";
		
		}
		public void SetValues(CHUD001CTH_Beamforming_MicGATING hud001cth_beamforming_micgating)
		{
					// Values are copied field by field through the setters in declaration order.
					// Each assignment can raise its own PropertyChanged while notifications are
					// on.
					HUD001CTH_Beamforming_MicGATING_GATING_GROUP = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_GROUP;
					HUD001CTH_Beamforming_MicGATING_GATING_NONE = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_NONE;
					HUD001CTH_Beamforming_MicGATING_GATING_MODE = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_MODE;
					HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN;
					HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT;
					HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB;
					HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL;
					HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN;
					HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO;
					HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME;
					HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE;
					HUD001CTH_Beamforming_MicGATING_GATING_STATUS = hud001cth_beamforming_micgating.HUD001CTH_Beamforming_MicGATING_GATING_STATUS;
					ID = hud001cth_beamforming_micgating.ID;
					RmrLabel = hud001cth_beamforming_micgating.RmrLabel;
					RmrType = hud001cth_beamforming_micgating.RmrType;
		}

		public override bool Equals(object other)
		{
			// `is` gives false for null and for any other type, so both return false here.
			if(!(other is CHUD001CTH_Beamforming_MicGATING))
			{
				return false;
			}
			// The backing fields are compared directly. Decimal equality ignores scale, so -30.0
			// and -30.00 match, and strings compare by content.
			return
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GROUP == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GROUP &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_NONE == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_NONE &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_MODE == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_MODE &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_STATUS == _HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_STATUS &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.ID == _HUD001CTH_Beamforming_MicGATING.ID &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.RmrLabel == _HUD001CTH_Beamforming_MicGATING.RmrLabel &&
						((CHUD001CTH_Beamforming_MicGATING)other)._HUD001CTH_Beamforming_MicGATING.RmrType == _HUD001CTH_Beamforming_MicGATING.RmrType;

		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_GROUP(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GROUP) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_NONE(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_NONE) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_MODE(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_MODE) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE) ||
						IsValidHUD001CTH_Beamforming_MicGATING_GATING_STATUS(_HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_STATUS) ||
						IsValidID(_HUD001CTH_Beamforming_MicGATING.ID) ||
						IsValidRmrLabel(_HUD001CTH_Beamforming_MicGATING.RmrLabel) ||
						IsValidRmrType(_HUD001CTH_Beamforming_MicGATING.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the line prefix "15,<ID>,", so ID 7 gives "15,7,". The UInt16 cast does not
			// change how 15 prints.
			var configBeginning = string.Format("{0},{1},", (UInt16)15, ID);
			GetEPAConfigString(configBeginning,ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, then 15, the parameter number and the value, ending in CR
			// LF. With ID 7 and GATING_GROUP 1, the first line is "15,7,15,1,1". The text is
			// appended, so earlier content of configString stays, and decimals print with their
			// scale in the current culture, such as -30.0.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 1, HUD001CTH_Beamforming_MicGATING_GATING_GROUP);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 2, HUD001CTH_Beamforming_MicGATING_GATING_NONE);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 3, HUD001CTH_Beamforming_MicGATING_GATING_MODE);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 4, HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 5, HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 6, HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 7, HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 8, HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 9, HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 10, HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 11, HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE);
			// When STATUS is empty, this line ends with the comma after 12.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)15, 12, HUD001CTH_Beamforming_MicGATING_GATING_STATUS);
		}


		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces configString instead of appending to it, and has no trailing comma, so
			// ID 7 gives "15,7".
			configString = string.Format("{0},{1}", (UInt16)15,ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The string is cleared first, so a sub-block other than 15, or a parameter number
			// outside 1–12, returns an empty string.
			macrostring = String.Empty;
			var fullPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 15)
			{
				switch(parameterNumber)
				{
				case 1:
					// The output is the caller's prefix, a comma and the value, so prefix "M" with
					// GATING_GROUP 1 gives "M,1". The sub-block and parameter number do not appear
					// in the result.
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_GROUP);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_NONE);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_MODE);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL);
					break;
				case 8:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN);
					break;
				case 9:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO);
					break;
				case 10:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME);
					break;
				case 11:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE);
					break;
				case 12:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicGATING_GATING_STATUS);
					break;
				}
			}
		}




		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths: 2 + 5×5 + 7×4 + 5 + 0 + 0 = 60, so the result is "60". STATUS
			// and ID add nothing, and the label strings are not counted.
			UInt32 payloadLen = 0;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_NONE_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_MODE_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize;
				payloadLen += HUD001CTH_Beamforming_MicGATING_GATING_STATUS_MaxParameterSize;
				payloadLen += ID_MaxParameterSize;
			payloadLength = string.Format("{0}",payloadLen);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields 1 to 11 are appended in parameter order through
			// C1Packet.ConvertNumberToString, passing each field's width and the length of its
			// current text. SetEPACommandPayload reads them back in the same order, so the two
			// lists must change together.
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_GROUP, HUD001CTH_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_GROUP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_NONE, HUD001CTH_Beamforming_MicGATING_GATING_NONE_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_NONE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_MODE, HUD001CTH_Beamforming_MicGATING_GATING_MODE_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN, HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT, HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB, HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL, HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN, HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO, HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME, HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE, HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize,HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE.ToString().Length);
			// STATUS is appended as raw text with no width, and ID is not written.
			payload += HUD001CTH_Beamforming_MicGATING_GATING_STATUS;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// currentIndex is passed by reference to every call, so each read starts where the
			// previous field ended. Reordering or removing a line shifts every later field.
			int currentIndex = 0;
			// Byte fields go through Convert.ToByte, which throws OverflowException for results
			// outside 0–255. In-range results then pass through the setter's clamp and validator
			// like any other input.
			HUD001CTH_Beamforming_MicGATING_GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize));
			HUD001CTH_Beamforming_MicGATING_GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_NONE_MaxParameterSize));
			HUD001CTH_Beamforming_MicGATING_GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_MODE_MaxParameterSize));
			HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize));
			HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize));
			HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize));
			// Decimal fields are assigned directly to the setters. A parsed -30.2, for example,
			// fails the 0.5-step check, and the old level is kept.
			HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize);
			HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize);
			HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize);
			HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize);
			// The payload carries no STATUS or ID, so those keep their current values.
			HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex,HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize));
		}
		public virtual void SetSendNotification(bool send = true)
		{
			// Turning notifications back on does not replay any changes made while they were off.
			_SendNotification = send;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_GROUP(byte hud001cth_beamforming_micgating_gating_group)
		{
			var isValid = true;
					// Accepts 0 through 8. A rejected value makes the setter keep the old one.
					if (hud001cth_beamforming_micgating_gating_group < 0 || hud001cth_beamforming_micgating_gating_group > 8)
					{
						isValid = false;
					}
					else if (hud001cth_beamforming_micgating_gating_group % 1 != 0 && hud001cth_beamforming_micgating_gating_group != 8)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_NONE(byte hud001cth_beamforming_micgating_gating_none)
		{
			var isValid = true;
					// Accepts 0 through 2. GATING_CHAIRMAN, GATING_PA_ADAPT and GATING_ADAPT_AMB
					// use the same bounds below.
					if (hud001cth_beamforming_micgating_gating_none < 0 || hud001cth_beamforming_micgating_gating_none > 2)
					{
						isValid = false;
					}
					else if (hud001cth_beamforming_micgating_gating_none % 1 != 0 && hud001cth_beamforming_micgating_gating_none != 2)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_MODE(byte hud001cth_beamforming_micgating_gating_mode)
		{
			var isValid = true;
					// Accepts 1 through 3, the same range as DECAY_RATE.
					if (hud001cth_beamforming_micgating_gating_mode < 1 || hud001cth_beamforming_micgating_gating_mode > 3)
					{
						isValid = false;
					}
					else if ((hud001cth_beamforming_micgating_gating_mode-1) % 1 != 0 && hud001cth_beamforming_micgating_gating_mode != 3)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN(byte hud001cth_beamforming_micgating_gating_chairman)
		{
			var isValid = true;
					if (hud001cth_beamforming_micgating_gating_chairman < 0 || hud001cth_beamforming_micgating_gating_chairman > 2)
					{
						isValid = false;
					}
					else if (hud001cth_beamforming_micgating_gating_chairman % 1 != 0 && hud001cth_beamforming_micgating_gating_chairman != 2)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_PA_ADAPT(byte hud001cth_beamforming_micgating_gating_pa_adapt)
		{
			var isValid = true;
					if (hud001cth_beamforming_micgating_gating_pa_adapt < 0 || hud001cth_beamforming_micgating_gating_pa_adapt > 2)
					{
						isValid = false;
					}
					else if (hud001cth_beamforming_micgating_gating_pa_adapt % 1 != 0 && hud001cth_beamforming_micgating_gating_pa_adapt != 2)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB(byte hud001cth_beamforming_micgating_gating_adapt_amb)
		{
			var isValid = true;
					if (hud001cth_beamforming_micgating_gating_adapt_amb < 0 || hud001cth_beamforming_micgating_gating_adapt_amb > 2)
					{
						isValid = false;
					}
					else if (hud001cth_beamforming_micgating_gating_adapt_amb % 1 != 0 && hud001cth_beamforming_micgating_gating_adapt_amb != 2)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL(decimal hud001cth_beamforming_micgating_gating_amb_level)
		{
			var isValid = true;
					// The level is scaled by 1000 and converted to Int64, so -30.0 becomes -30000.
					// The range check then runs from -80000 to 0.
					if (Convert.ToInt64(hud001cth_beamforming_micgating_gating_amb_level*1000) < Convert.ToInt64(-80.0M*1000) || Convert.ToInt64(hud001cth_beamforming_micgating_gating_amb_level*1000) > Convert.ToInt64(0.0M*1000))
					{
						isValid = false;
					}
					else if (Convert.ToInt64(hud001cth_beamforming_micgating_gating_amb_level*1000) % Convert.ToInt64(0.5M*1000) != 0 && hud001cth_beamforming_micgating_gating_amb_level != 0.0M)
					{
						// This is reached when the scaled value is not a multiple of 500, that is,
						// not on a 0.5 step. For example, -30.2 gives -30200 with remainder -200,
						// so it fails. The value 0.0 is exempt from the step test.
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN(decimal hud001cth_beamforming_micgating_gating_off_atten)
		{
			var isValid = true;
					// Uses the same scaled test as the level, with 0 to 60000 and multiples of
					// 500, and 60.0 exempt from the step check. The default 6.0 gives 6000, which
					// passes.
					if (Convert.ToInt64(hud001cth_beamforming_micgating_gating_off_atten*1000) < Convert.ToInt64(0.0M*1000) || Convert.ToInt64(hud001cth_beamforming_micgating_gating_off_atten*1000) > Convert.ToInt64(60.0M*1000))
					{
						isValid = false;
					}
					else if (Convert.ToInt64(hud001cth_beamforming_micgating_gating_off_atten*1000) % Convert.ToInt64(0.5M*1000) != 0 && hud001cth_beamforming_micgating_gating_off_atten != 60.0M)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO(decimal hud001cth_beamforming_micgating_gating_gate_ratio)
		{
			var isValid = true;
					// The bounds scale to 0 and 50000 with a 500 step. The default 9.0 gives 9000,
					// which passes.
					if (Convert.ToInt64(hud001cth_beamforming_micgating_gating_gate_ratio*1000) < Convert.ToInt64(0.0M*1000) || Convert.ToInt64(hud001cth_beamforming_micgating_gating_gate_ratio*1000) > Convert.ToInt64(50.0M*1000))
					{
						isValid = false;
					}
					else if (Convert.ToInt64(hud001cth_beamforming_micgating_gating_gate_ratio*1000) % Convert.ToInt64(0.5M*1000) != 0 && hud001cth_beamforming_micgating_gating_gate_ratio != 50.0M)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME(decimal hud001cth_beamforming_micgating_gating_hold_time)
		{
			var isValid = true;
					// The step here is 0.1, so the scaled value must be a multiple of 100: 0.3
					// gives 300 and passes, while 0.35 gives 350 with remainder 50 and fails.
					// Convert.ToInt64 rounds to the nearest whole number, so digits beyond the
					// third decimal are rounded before the test.
					if (Convert.ToInt64(hud001cth_beamforming_micgating_gating_hold_time*1000) < Convert.ToInt64(0.1M*1000) || Convert.ToInt64(hud001cth_beamforming_micgating_gating_hold_time*1000) > Convert.ToInt64(8.0M*1000))
					{
						isValid = false;
					}
					else if (Convert.ToInt64(hud001cth_beamforming_micgating_gating_hold_time*1000) % Convert.ToInt64(0.1M*1000) != 0 && hud001cth_beamforming_micgating_gating_hold_time != 8.0M)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE(byte hud001cth_beamforming_micgating_gating_decay_rate)
		{
			var isValid = true;
					// Accepts 1 through 3. The default of 2 is in the middle of the range.
					if (hud001cth_beamforming_micgating_gating_decay_rate < 1 || hud001cth_beamforming_micgating_gating_decay_rate > 3)
					{
						isValid = false;
					}
					else if ((hud001cth_beamforming_micgating_gating_decay_rate-1) % 1 != 0 && hud001cth_beamforming_micgating_gating_decay_rate != 3)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicGATING_GATING_STATUS(string hud001cth_beamforming_micgating_gating_status)
		{
			var isValid = true;
					// Only a non-null string of length 0 passes, which agrees with the size of 0
					// given for STATUS.
					if (hud001cth_beamforming_micgating_gating_status == null || hud001cth_beamforming_micgating_gating_status.Length < 0 || hud001cth_beamforming_micgating_gating_status.Length > 0)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidID(UInt32 id)
		{
			var isValid = true;
					// Accepts 0 through 4294967040, the same ceiling the setter clamps to.
					if (id < 0 || id > 4294967040)
					{
						isValid = false;
					}
					else if (id % 1 != 0 && id != 4294967040)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			var isValid = true;
					// Fails for null or for more than 255 characters. The empty string passes.
					if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
					{
						isValid = false;
					}
			return isValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			var isValid = true;
					// Same rule as RmrLabel: the value must be non-null and at most 255
					// characters.
					if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
					{
						isValid = false;
					}
			return isValid;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// _SendNotification is checked again here, so a derived class that calls this directly
			// is also silenced when notifications are off. Nothing happens when no handler is
			// attached.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(
					this,
					new PropertyChangedEventArgs(name));
			}
		}
	}
}
