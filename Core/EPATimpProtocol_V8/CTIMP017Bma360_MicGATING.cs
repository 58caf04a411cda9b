// Written after CTIMP013Bma360_MicGATING, the same sub-block of TIMP013; TIMP017's Bma360_Mic property ids run 344 above TIMP013's.
using PelreTix;
using EPATimpProtocol_V8;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Bma360_MicGATING : INotifyPropertyChanged
	{
		/// <summary>
		/// Members are laid out in declaration order with 1-byte packing. Every value the
		/// properties expose lives here, and the string members start as null until the constructor
		/// sets them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017Bma360_MicGATING
		{
			public byte TIMP017Bma360_MicGATING_GATING_GROUP;

			public byte TIMP017Bma360_MicGATING_GATING_NONE;

			public byte TIMP017Bma360_MicGATING_GATING_MODE;

			public byte TIMP017Bma360_MicGATING_GATING_CHAIRMAN;

			public byte TIMP017Bma360_MicGATING_GATING_PA_ADAPT;

			public byte TIMP017Bma360_MicGATING_GATING_ADAPT_AMB;

			public decimal TIMP017Bma360_MicGATING_GATING_AMB_LEVEL;

			public decimal TIMP017Bma360_MicGATING_GATING_OFF_ATTEN;

			public decimal TIMP017Bma360_MicGATING_GATING_GATE_RATIO;

			public decimal TIMP017Bma360_MicGATING_GATING_HOLD_TIME;

			public byte TIMP017Bma360_MicGATING_GATING_DECAY_RATE;

			public string TIMP017Bma360_MicGATING_GATING_STATUS;

			public uint ID;

			public string RmrLabel;

			public string RmrType;

		}

		/// <summary>
		/// Single backing store for all properties. Setters write into it after clamping and
		/// validation; Equals and IsValid read it directly.
		/// </summary>
		private CTIMP017Bma360_MicGATING.STIMP017Bma360_MicGATING _TIMP017Bma360_MicGATING;

		protected List<XElement> _UnknownNodes = new List<XElement>();

		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, the setters skip PropertyChanged, and OnPropertyChanged checks it again. It
		/// is toggled by SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		public byte TIMP017Bma360_MicGATING_GATING_GROUP
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GROUP;
			}
			set
			{
				// Only a changed value is processed. It is clamped to at most 8 and stored if its
				// validator accepts it, which it does for every byte from 0 to 8, so 12 is stored
				// as 8.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GROUP)
				{
					byte timp013bma360_MicGATING_GATING_GROUP = value;
					if (timp013bma360_MicGATING_GATING_GROUP > 8)
					{
						timp013bma360_MicGATING_GATING_GROUP = 8;
					}
					if (timp013bma360_MicGATING_GATING_GROUP < 0)
					{
						timp013bma360_MicGATING_GATING_GROUP = 0;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_GROUP(timp013bma360_MicGATING_GATING_GROUP))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GROUP = timp013bma360_MicGATING_GATING_GROUP;
					}
				}
				// Raised whenever notifications are on, even if the value was unchanged, clamped
				// or rejected, so listeners should read the property back.
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_GROUP");
				}
			}
		}

		public byte TIMP017Bma360_MicGATING_GATING_NONE
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_NONE;
			}
			set
			{
				// Clamped to at most 2. The values 0, 1 and 2 are all accepted, so 5 is stored as
				// 2.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_NONE)
				{
					byte timp013bma360_MicGATING_GATING_NONE = value;
					if (timp013bma360_MicGATING_GATING_NONE > 2)
					{
						timp013bma360_MicGATING_GATING_NONE = 2;
					}
					if (timp013bma360_MicGATING_GATING_NONE < 0)
					{
						timp013bma360_MicGATING_GATING_NONE = 0;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_NONE(timp013bma360_MicGATING_GATING_NONE))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_NONE = timp013bma360_MicGATING_GATING_NONE;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_NONE");
				}
			}
		}

		public byte TIMP017Bma360_MicGATING_GATING_MODE
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_MODE;
			}
			set
			{
				// Clamped to 1..3, so 0 is stored as 1 and 9 as 3. Every value in that range
				// passes validation.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_MODE)
				{
					byte timp013bma360_MicGATING_GATING_MODE = value;
					if (timp013bma360_MicGATING_GATING_MODE > 3)
					{
						timp013bma360_MicGATING_GATING_MODE = 3;
					}
					if (timp013bma360_MicGATING_GATING_MODE < 1)
					{
						timp013bma360_MicGATING_GATING_MODE = 1;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_MODE(timp013bma360_MicGATING_GATING_MODE))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_MODE = timp013bma360_MicGATING_GATING_MODE;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_MODE");
				}
			}
		}

		public byte TIMP017Bma360_MicGATING_GATING_CHAIRMAN
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_CHAIRMAN;
			}
			set
			{
				// Clamped to at most 2. Every value 0..2 passes, so 4 is stored as 2.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_CHAIRMAN)
				{
					byte timp013bma360_MicGATING_GATING_CHAIRMAN = value;
					if (timp013bma360_MicGATING_GATING_CHAIRMAN > 2)
					{
						timp013bma360_MicGATING_GATING_CHAIRMAN = 2;
					}
					if (timp013bma360_MicGATING_GATING_CHAIRMAN < 0)
					{
						timp013bma360_MicGATING_GATING_CHAIRMAN = 0;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_CHAIRMAN(timp013bma360_MicGATING_GATING_CHAIRMAN))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_CHAIRMAN = timp013bma360_MicGATING_GATING_CHAIRMAN;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_CHAIRMAN");
				}
			}
		}

		public byte TIMP017Bma360_MicGATING_GATING_PA_ADAPT
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_PA_ADAPT;
			}
			set
			{
				// Clamped to at most 2. Every value 0..2 passes, so 200 is stored as 2.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_PA_ADAPT)
				{
					byte timp013bma360_MicGATING_GATING_PA_ADAPT = value;
					if (timp013bma360_MicGATING_GATING_PA_ADAPT > 2)
					{
						timp013bma360_MicGATING_GATING_PA_ADAPT = 2;
					}
					if (timp013bma360_MicGATING_GATING_PA_ADAPT < 0)
					{
						timp013bma360_MicGATING_GATING_PA_ADAPT = 0;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_PA_ADAPT(timp013bma360_MicGATING_GATING_PA_ADAPT))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_PA_ADAPT = timp013bma360_MicGATING_GATING_PA_ADAPT;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_PA_ADAPT");
				}
			}
		}

		public byte TIMP017Bma360_MicGATING_GATING_ADAPT_AMB
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB;
			}
			set
			{
				// Clamped to at most 2. Every value 0..2 passes, so 3 is stored as 2.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB)
				{
					byte timp013bma360_MicGATING_GATING_ADAPT_AMB = value;
					if (timp013bma360_MicGATING_GATING_ADAPT_AMB > 2)
					{
						timp013bma360_MicGATING_GATING_ADAPT_AMB = 2;
					}
					if (timp013bma360_MicGATING_GATING_ADAPT_AMB < 0)
					{
						timp013bma360_MicGATING_GATING_ADAPT_AMB = 0;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_ADAPT_AMB(timp013bma360_MicGATING_GATING_ADAPT_AMB))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB = timp013bma360_MicGATING_GATING_ADAPT_AMB;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_ADAPT_AMB");
				}
			}
		}

		public decimal TIMP017Bma360_MicGATING_GATING_AMB_LEVEL
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL;
			}
			set
			{
				// Clamped to -80..0, then required to be a multiple of 0.5. -95 becomes -80 and is
				// stored, and -30.5 is stored, but -30.25 passes the clamp and fails the step
				// check, so the old level stays.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL)
				{
					decimal timp013bma360_MicGATING_GATING_AMB_LEVEL = value;
					if (timp013bma360_MicGATING_GATING_AMB_LEVEL > 0.000m)
					{
						timp013bma360_MicGATING_GATING_AMB_LEVEL = 0.000m;
					}
					if (timp013bma360_MicGATING_GATING_AMB_LEVEL < -80.000m)
					{
						timp013bma360_MicGATING_GATING_AMB_LEVEL = -80.000m;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_AMB_LEVEL(timp013bma360_MicGATING_GATING_AMB_LEVEL))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL = timp013bma360_MicGATING_GATING_AMB_LEVEL;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_AMB_LEVEL");
				}
			}
		}

		public decimal TIMP017Bma360_MicGATING_GATING_OFF_ATTEN
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN;
			}
			set
			{
				// Clamped to 0..60 with a step of 0.5. 75 becomes 60, 6.5 is stored, and 6.2 is
				// rejected, leaving the previous attenuation.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN)
				{
					decimal timp013bma360_MicGATING_GATING_OFF_ATTEN = value;
					if (timp013bma360_MicGATING_GATING_OFF_ATTEN > 60.000m)
					{
						timp013bma360_MicGATING_GATING_OFF_ATTEN = 60.000m;
					}
					if (timp013bma360_MicGATING_GATING_OFF_ATTEN < 0.000m)
					{
						timp013bma360_MicGATING_GATING_OFF_ATTEN = 0.000m;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_OFF_ATTEN(timp013bma360_MicGATING_GATING_OFF_ATTEN))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN = timp013bma360_MicGATING_GATING_OFF_ATTEN;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_OFF_ATTEN");
				}
			}
		}

		public decimal TIMP017Bma360_MicGATING_GATING_GATE_RATIO
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GATE_RATIO;
			}
			set
			{
				// Clamped to 0..50 with a step of 0.5. -1 becomes 0, 9.5 is stored, and 9.3 is
				// rejected.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GATE_RATIO)
				{
					decimal timp013bma360_MicGATING_GATING_GATE_RATIO = value;
					if (timp013bma360_MicGATING_GATING_GATE_RATIO > 50.000m)
					{
						timp013bma360_MicGATING_GATING_GATE_RATIO = 50.000m;
					}
					if (timp013bma360_MicGATING_GATING_GATE_RATIO < 0.000m)
					{
						timp013bma360_MicGATING_GATING_GATE_RATIO = 0.000m;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_GATE_RATIO(timp013bma360_MicGATING_GATING_GATE_RATIO))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GATE_RATIO = timp013bma360_MicGATING_GATING_GATE_RATIO;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_GATE_RATIO");
				}
			}
		}

		public decimal TIMP017Bma360_MicGATING_GATING_HOLD_TIME
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_HOLD_TIME;
			}
			set
			{
				// Clamped to 0.1..8 with a step of 0.1. 0 becomes 0.1, 0.3 is stored, and 0.35 is
				// rejected because 350 thousandths is not a multiple of 100.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_HOLD_TIME)
				{
					decimal timp013bma360_MicGATING_GATING_HOLD_TIME = value;
					if (timp013bma360_MicGATING_GATING_HOLD_TIME > 8.000m)
					{
						timp013bma360_MicGATING_GATING_HOLD_TIME = 8.000m;
					}
					if (timp013bma360_MicGATING_GATING_HOLD_TIME < 0.100m)
					{
						timp013bma360_MicGATING_GATING_HOLD_TIME = 0.100m;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_HOLD_TIME(timp013bma360_MicGATING_GATING_HOLD_TIME))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_HOLD_TIME = timp013bma360_MicGATING_GATING_HOLD_TIME;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_HOLD_TIME");
				}
			}
		}

		public byte TIMP017Bma360_MicGATING_GATING_DECAY_RATE
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_DECAY_RATE;
			}
			set
			{
				// Clamped to 1..3, and every value in that range passes, so 0 is stored as 1 and 7
				// as 3.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_DECAY_RATE)
				{
					byte timp013bma360_MicGATING_GATING_DECAY_RATE = value;
					if (timp013bma360_MicGATING_GATING_DECAY_RATE > 3)
					{
						timp013bma360_MicGATING_GATING_DECAY_RATE = 3;
					}
					if (timp013bma360_MicGATING_GATING_DECAY_RATE < 1)
					{
						timp013bma360_MicGATING_GATING_DECAY_RATE = 1;
					}
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_DECAY_RATE(timp013bma360_MicGATING_GATING_DECAY_RATE))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_DECAY_RATE = timp013bma360_MicGATING_GATING_DECAY_RATE;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_DECAY_RATE");
				}
			}
		}

		public string TIMP017Bma360_MicGATING_GATING_STATUS
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_STATUS;
			}
			set
			{
				// Only the empty string passes the status validator. Any non-empty or null
				// assignment leaves the stored empty status in place, while the notification still
				// fires.
				if (value != this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_STATUS)
				{
					string timp013bma360_MicGATING_GATING_STATUS = value;
					if (this.IsValidTIMP017Bma360_MicGATING_GATING_STATUS(timp013bma360_MicGATING_GATING_STATUS))
					{
						this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_STATUS = timp013bma360_MicGATING_GATING_STATUS;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017Bma360_MicGATING_GATING_STATUS");
				}
			}
		}

		public uint ID
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.ID;
			}
			set
			{
				// Values above 4294967040 are clamped to it, so 4294967295 is stored as
				// 4294967040. Every value up to that bound passes IsValidID.
				if (value != this._TIMP017Bma360_MicGATING.ID)
				{
					uint id = value;
					if (id > 4294967040u)
					{
						id = 4294967040u;
					}
					if (id < 0u)
					{
						id = 0u;
					}
					if (this.IsValidID(id))
					{
						this._TIMP017Bma360_MicGATING.ID = id;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.RmrLabel;
			}
			set
			{
				// Compared by content. Null, or more than 255 characters, fails validation and
				// keeps the previous label.
				if (value != this._TIMP017Bma360_MicGATING.RmrLabel)
				{
					string rmrlabel = value;
					if (this.IsValidRmrLabel(rmrlabel))
					{
						this._TIMP017Bma360_MicGATING.RmrLabel = rmrlabel;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get
			{
				return this._TIMP017Bma360_MicGATING.RmrType;
			}
			set
			{
				// Same rule as RmrLabel: null or more than 255 characters keeps the previous type.
				if (value != this._TIMP017Bma360_MicGATING.RmrType)
				{
					string rmrtype = value;
					if (this.IsValidRmrType(rmrtype))
					{
						this._TIMP017Bma360_MicGATING.RmrType = rmrtype;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// ParameterNumber is the index written after sub-block 16 in config lines and matched by
		/// GetEPAMacroString. Parameters run 1 to 12 in the order of the struct members.
		/// </summary>
		public static uint TIMP017Bma360_MicGATING_GATING_GROUP_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}

		/// <summary>
		/// MaxParameterSize is the field width passed to C1Packet when this value is packed or
		/// read, and its share of GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP017Bma360_MicGATING_GATING_GROUP_MaxParameterSize
		{
			get
			{
				return 2u;
			}
		}

		/// <summary>
		/// The PropertyID values of the twelve gating parameters run consecutively from 3913 to
		/// 3924.
		/// </summary>
		public static uint TIMP017Bma360_MicGATING_GATING_GROUP_PropertyID
		{
			get
			{
				return 3913u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_NONE_ParameterNumber
		{
			get
			{
				return 2u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_NONE_MaxParameterSize
		{
			get
			{
				return 5u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_NONE_PropertyID
		{
			get
			{
				return 3914u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_MODE_ParameterNumber
		{
			get
			{
				return 3u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_MODE_MaxParameterSize
		{
			get
			{
				return 5u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_MODE_PropertyID
		{
			get
			{
				return 3915u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_CHAIRMAN_ParameterNumber
		{
			get
			{
				return 4u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_CHAIRMAN_MaxParameterSize
		{
			get
			{
				return 5u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_CHAIRMAN_PropertyID
		{
			get
			{
				return 3916u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_PA_ADAPT_ParameterNumber
		{
			get
			{
				return 5u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_PA_ADAPT_MaxParameterSize
		{
			get
			{
				return 5u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_PA_ADAPT_PropertyID
		{
			get
			{
				return 3917u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_ADAPT_AMB_ParameterNumber
		{
			get
			{
				return 6u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_ADAPT_AMB_MaxParameterSize
		{
			get
			{
				return 5u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_ADAPT_AMB_PropertyID
		{
			get
			{
				return 3918u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_AMB_LEVEL_ParameterNumber
		{
			get
			{
				return 7u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_AMB_LEVEL_MaxParameterSize
		{
			get
			{
				return 7u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_AMB_LEVEL_PropertyID
		{
			get
			{
				return 3919u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_OFF_ATTEN_ParameterNumber
		{
			get
			{
				return 8u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_OFF_ATTEN_MaxParameterSize
		{
			get
			{
				return 7u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_OFF_ATTEN_PropertyID
		{
			get
			{
				return 3920u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_GATE_RATIO_ParameterNumber
		{
			get
			{
				return 9u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_GATE_RATIO_MaxParameterSize
		{
			get
			{
				return 7u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_GATE_RATIO_PropertyID
		{
			get
			{
				return 3921u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_HOLD_TIME_ParameterNumber
		{
			get
			{
				return 10u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_HOLD_TIME_MaxParameterSize
		{
			get
			{
				return 7u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_HOLD_TIME_PropertyID
		{
			get
			{
				return 3922u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_DECAY_RATE_ParameterNumber
		{
			get
			{
				return 11u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_DECAY_RATE_MaxParameterSize
		{
			get
			{
				return 5u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_DECAY_RATE_PropertyID
		{
			get
			{
				return 3923u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_STATUS_ParameterNumber
		{
			get
			{
				return 12u;
			}
		}

		/// <summary>
		/// Size 0: the status text is appended to the payload without a width and adds nothing to
		/// the payload length.
		/// </summary>
		public static uint TIMP017Bma360_MicGATING_GATING_STATUS_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint TIMP017Bma360_MicGATING_GATING_STATUS_PropertyID
		{
			get
			{
				return 3924u;
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType use parameter number 0 and size 0, so they are not numbered
		/// parameters and add nothing to the payload. Their property ids match those in
		/// CTIMP014ProcessingFBE_NODE_12.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480u;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538u;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539u;
			}
		}

		/// <summary>
		/// The struct's strings start as null, so all three are set to empty first.
		/// SetDefaultValues then resets every property through its setter.
		/// </summary>
		public CTIMP017Bma360_MicGATING()
		{
			this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_STATUS = string.Empty;
			this._TIMP017Bma360_MicGATING.RmrLabel = string.Empty;
			this._TIMP017Bma360_MicGATING.RmrType = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Applies the defaults first, then copies the given instance through the setters. A null
		/// argument throws NullReferenceException in SetValues.
		/// </summary>
		public CTIMP017Bma360_MicGATING(CTIMP017Bma360_MicGATING timp017bma360_micgating) : this()
		{
			this.SetValues(timp017bma360_micgating);
		}

		~CTIMP017Bma360_MicGATING()
		{
		}

		/// <summary>
		/// Each default goes through its setter's clamping and validation and raises
		/// PropertyChanged while notifications are on. All defaults are on-step: -30.0 gives
		/// -30000, a multiple of 500, and 0.3 gives 300, a multiple of 100.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP017Bma360_MicGATING_GATING_GROUP = Convert.ToByte(0);
			this.TIMP017Bma360_MicGATING_GATING_NONE = Convert.ToByte(1);
			this.TIMP017Bma360_MicGATING_GATING_MODE = Convert.ToByte(1);
			this.TIMP017Bma360_MicGATING_GATING_CHAIRMAN = Convert.ToByte(0);
			this.TIMP017Bma360_MicGATING_GATING_PA_ADAPT = Convert.ToByte(0);
			this.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB = Convert.ToByte(1);
			this.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL = -30.0m;
			this.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN = 6.0m;
			this.TIMP017Bma360_MicGATING_GATING_GATE_RATIO = 9.0m;
			this.TIMP017Bma360_MicGATING_GATING_HOLD_TIME = 0.3m;
			this.TIMP017Bma360_MicGATING_GATING_DECAY_RATE = Convert.ToByte(2);
			this.TIMP017Bma360_MicGATING_GATING_STATUS = "";
			this.ID = 0u;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Copies through the setters in parameter order. The source's values already passed the
		/// same checks, so they are stored unchanged, and a status is copied only when it is empty.
		/// </summary>
		public void SetValues(CTIMP017Bma360_MicGATING timp017bma360_micgating)
		{
			this.TIMP017Bma360_MicGATING_GATING_GROUP = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_GROUP;
			this.TIMP017Bma360_MicGATING_GATING_NONE = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_NONE;
			this.TIMP017Bma360_MicGATING_GATING_MODE = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_MODE;
			this.TIMP017Bma360_MicGATING_GATING_CHAIRMAN = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_CHAIRMAN;
			this.TIMP017Bma360_MicGATING_GATING_PA_ADAPT = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_PA_ADAPT;
			this.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB;
			this.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL;
			this.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN;
			this.TIMP017Bma360_MicGATING_GATING_GATE_RATIO = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_GATE_RATIO;
			this.TIMP017Bma360_MicGATING_GATING_HOLD_TIME = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_HOLD_TIME;
			this.TIMP017Bma360_MicGATING_GATING_DECAY_RATE = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_DECAY_RATE;
			this.TIMP017Bma360_MicGATING_GATING_STATUS = timp017bma360_micgating.TIMP017Bma360_MicGATING_GATING_STATUS;
			this.ID = timp017bma360_micgating.ID;
			this.RmrLabel = timp017bma360_micgating.RmrLabel;
			this.RmrType = timp017bma360_micgating.RmrType;
		}

		public override bool Equals(object other)
		{
			// Starts with a type check, so null or another type yields false, then compares field
			// by field. Decimal == compares numeric value, so a hold time of 0.3 equals 0.30, and
			// strings compare by content.
			return other is CTIMP017Bma360_MicGATING && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GROUP == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GROUP && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_NONE == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_NONE && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_MODE == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_MODE && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_CHAIRMAN == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_CHAIRMAN && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_PA_ADAPT == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_PA_ADAPT && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GATE_RATIO == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GATE_RATIO && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_HOLD_TIME == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_HOLD_TIME && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_DECAY_RATE == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_DECAY_RATE && this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_STATUS == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_STATUS && this._TIMP017Bma360_MicGATING.ID == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.ID && this._TIMP017Bma360_MicGATING.RmrLabel == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.RmrLabel && this._TIMP017Bma360_MicGATING.RmrType == ((CTIMP017Bma360_MicGATING)other)._TIMP017Bma360_MicGATING.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// The || chain returns true as soon as one field passes its check, and false only when
			// every field fails.
			return this.IsValidTIMP017Bma360_MicGATING_GATING_GROUP(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GROUP) || this.IsValidTIMP017Bma360_MicGATING_GATING_NONE(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_NONE) || this.IsValidTIMP017Bma360_MicGATING_GATING_MODE(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_MODE) || this.IsValidTIMP017Bma360_MicGATING_GATING_CHAIRMAN(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_CHAIRMAN) || this.IsValidTIMP017Bma360_MicGATING_GATING_PA_ADAPT(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_PA_ADAPT) || this.IsValidTIMP017Bma360_MicGATING_GATING_ADAPT_AMB(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB) || this.IsValidTIMP017Bma360_MicGATING_GATING_AMB_LEVEL(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL) || this.IsValidTIMP017Bma360_MicGATING_GATING_OFF_ATTEN(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN) || this.IsValidTIMP017Bma360_MicGATING_GATING_GATE_RATIO(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GATE_RATIO) || this.IsValidTIMP017Bma360_MicGATING_GATING_HOLD_TIME(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_HOLD_TIME) || this.IsValidTIMP017Bma360_MicGATING_GATING_DECAY_RATE(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_DECAY_RATE) || this.IsValidTIMP017Bma360_MicGATING_GATING_STATUS(this._TIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_STATUS) || this.IsValidID(this._TIMP017Bma360_MicGATING.ID) || this.IsValidRmrLabel(this._TIMP017Bma360_MicGATING.RmrLabel) || this.IsValidRmrType(this._TIMP017Bma360_MicGATING.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is sub-block 16 and the ID, each followed by a comma; with ID 7 it is
			// "16,7,".
			string s = string.Format("{0},{1},", (ushort)16, this.ID);
			this.GetEPAConfigString(s, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CR LF terminated line per parameter, 1 to 12, to the existing
			// configString. With prefix "16,7," and group 0, the first line is "16,7,16,1,0".
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				1,
				this.TIMP017Bma360_MicGATING_GATING_GROUP
			});
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				2,
				this.TIMP017Bma360_MicGATING_GATING_NONE
			});
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				3,
				this.TIMP017Bma360_MicGATING_GATING_MODE
			});
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				4,
				this.TIMP017Bma360_MicGATING_GATING_CHAIRMAN
			});
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				5,
				this.TIMP017Bma360_MicGATING_GATING_PA_ADAPT
			});
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				6,
				this.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB
			});
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				7,
				this.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL
			});
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				8,
				this.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN
			});
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				9,
				this.TIMP017Bma360_MicGATING_GATING_GATE_RATIO
			});
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				10,
				this.TIMP017Bma360_MicGATING_GATING_HOLD_TIME
			});
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				11,
				this.TIMP017Bma360_MicGATING_GATING_DECAY_RATE
			});
			// When the status is empty, its line ends right after the comma, e.g. "16,7,16,12,".
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				16,
				12,
				this.TIMP017Bma360_MicGATING_GATING_STATUS
			});
		}

		/// <summary>
		/// Replaces configString rather than appending; with ID 7 it becomes "16,7", without a line
		/// ending.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)16, this.ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 16, or a parameter outside 1..12, leaves
			// the result empty.
			macrostring = string.Empty;
			string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber != 16u)
			{
				return;
			}
			// Each case formats the prefix and the value. With prefix "M" and parameter 7 holding
			// -30.0, the result is "M,-30.0" under a culture that uses a point as decimal
			// separator.
			switch (parameterNumber)
			{
			case 1u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_GROUP);
				return;
			case 2u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_NONE);
				return;
			case 3u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_MODE);
				return;
			case 4u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_CHAIRMAN);
				return;
			case 5u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_PA_ADAPT);
				return;
			case 6u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB);
				return;
			case 7u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL);
				return;
			case 8u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN);
				return;
			case 9u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_GATE_RATIO);
				return;
			case 10u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_HOLD_TIME);
				return;
			case 11u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_DECAY_RATE);
				return;
			case 12u:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicGATING_GATING_STATUS);
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Sums the field widths in parameter order: 2 + 5 + 5 + 5 + 5 + 5 + 7 + 7 + 7 + 7 + 5,
		/// plus 0 for the status and 0 for the ID, gives 60, returned as "60".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint num = CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GROUP_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_NONE_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_MODE_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_CHAIRMAN_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_PA_ADAPT_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GATE_RATIO_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_HOLD_TIME_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_DECAY_RATE_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_STATUS_MaxParameterSize;
			num += CTIMP017Bma360_MicGATING.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", num);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Packs parameters 1 to 11 in order, each with its width and the length of its default
			// text form. SetEPACommandPayload reads them back in the same order.
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_GROUP, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GROUP_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_GROUP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_NONE, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_NONE_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_NONE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_MODE, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_MODE_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_CHAIRMAN, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_CHAIRMAN_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_CHAIRMAN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_PA_ADAPT, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_PA_ADAPT_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_PA_ADAPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_GATE_RATIO, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GATE_RATIO_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_GATE_RATIO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_HOLD_TIME, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_HOLD_TIME_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_HOLD_TIME.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicGATING_GATING_DECAY_RATE, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_DECAY_RATE_MaxParameterSize, this.TIMP017Bma360_MicGATING_GATING_DECAY_RATE.ToString().Length);
			// The status text is appended as is, with no width, after the numeric fields.
			// SetEPACommandPayload reads only the eleven numeric fields and leaves the status
			// alone.
			payload += this.TIMP017Bma360_MicGATING_GATING_STATUS;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// start is shared by ref across the reads, so they walk the payload in parameter
			// order. Every decoded value goes through its setter, so it is clamped, and an
			// off-step decimal such as a hold time of 0.35 is dropped.
			int start = 0;
			// Convert.ToByte throws OverflowException when a parsed number lies outside 0..255,
			// before the setter's clamping can apply.
			this.TIMP017Bma360_MicGATING_GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GROUP_MaxParameterSize));
			this.TIMP017Bma360_MicGATING_GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_NONE_MaxParameterSize));
			this.TIMP017Bma360_MicGATING_GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_MODE_MaxParameterSize));
			this.TIMP017Bma360_MicGATING_GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_CHAIRMAN_MaxParameterSize));
			this.TIMP017Bma360_MicGATING_GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_PA_ADAPT_MaxParameterSize));
			this.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_ADAPT_AMB_MaxParameterSize));
			this.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_AMB_LEVEL_MaxParameterSize);
			this.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_OFF_ATTEN_MaxParameterSize);
			this.TIMP017Bma360_MicGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_GATE_RATIO_MaxParameterSize);
			this.TIMP017Bma360_MicGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_HOLD_TIME_MaxParameterSize);
			this.TIMP017Bma360_MicGATING_GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP017Bma360_MicGATING.TIMP017Bma360_MicGATING_GATING_DECAY_RATE_MaxParameterSize));
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// Affects later assignments only; no event is replayed for changes made while it was
			// off.
			this._SendNotification = send;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_GROUP(byte timp017bma360_micgating_gating_group)
		{
			bool result = true;
			// Whole numbers are always multiples of 1, so only the 0..8 range decides the result.
			if (timp017bma360_micgating_gating_group < 0 || timp017bma360_micgating_gating_group > 8)
			{
				result = false;
			}
			else if (timp017bma360_micgating_gating_group % 1 != 0 && timp017bma360_micgating_gating_group != 8)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_NONE(byte timp017bma360_micgating_gating_none)
		{
			bool result = true;
			// Whole numbers always meet the step of 1, so only the 0..2 range decides the result.
			if (timp017bma360_micgating_gating_none < 0 || timp017bma360_micgating_gating_none > 2)
			{
				result = false;
			}
			else if (timp017bma360_micgating_gating_none % 1 != 0 && timp017bma360_micgating_gating_none != 2)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_MODE(byte timp017bma360_micgating_gating_mode)
		{
			bool result = true;
			// Accepts 1..3; every whole number meets the step of 1.
			if (timp017bma360_micgating_gating_mode < 1 || timp017bma360_micgating_gating_mode > 3)
			{
				result = false;
			}
			else if ((timp017bma360_micgating_gating_mode - 1) % 1 != 0 && timp017bma360_micgating_gating_mode != 3)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_CHAIRMAN(byte timp017bma360_micgating_gating_chairman)
		{
			bool result = true;
			// Accepts 0..2; the step test never rejects a whole number.
			if (timp017bma360_micgating_gating_chairman < 0 || timp017bma360_micgating_gating_chairman > 2)
			{
				result = false;
			}
			else if (timp017bma360_micgating_gating_chairman % 1 != 0 && timp017bma360_micgating_gating_chairman != 2)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_PA_ADAPT(byte timp017bma360_micgating_gating_pa_adapt)
		{
			bool result = true;
			// Accepts 0..2; the step test never rejects a whole number.
			if (timp017bma360_micgating_gating_pa_adapt < 0 || timp017bma360_micgating_gating_pa_adapt > 2)
			{
				result = false;
			}
			else if (timp017bma360_micgating_gating_pa_adapt % 1 != 0 && timp017bma360_micgating_gating_pa_adapt != 2)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_ADAPT_AMB(byte timp017bma360_micgating_gating_adapt_amb)
		{
			bool result = true;
			// Accepts 0..2; the step test never rejects a whole number.
			if (timp017bma360_micgating_gating_adapt_amb < 0 || timp017bma360_micgating_gating_adapt_amb > 2)
			{
				result = false;
			}
			else if (timp017bma360_micgating_gating_adapt_amb % 1 != 0 && timp017bma360_micgating_gating_adapt_amb != 2)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_AMB_LEVEL(decimal timp017bma360_micgating_gating_amb_level)
		{
			bool result = true;
			// Works in thousandths: Convert.ToInt64 rounds value * 1000 to a whole number, the
			// range is -80000..0, and the step test needs a multiple of 500. -30.25 gives -30250,
			// whose remainder of -250 is non-zero, so it fails.
			if (Convert.ToInt64(timp017bma360_micgating_gating_amb_level * 1000m) < Convert.ToInt64(-80000m) || Convert.ToInt64(timp017bma360_micgating_gating_amb_level * 1000m) > Convert.ToInt64(0.000m))
			{
				result = false;
			}
			else if (Convert.ToInt64(timp017bma360_micgating_gating_amb_level * 1000m) % Convert.ToInt64(500.000m) != 0L && timp017bma360_micgating_gating_amb_level != 0.000m)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_OFF_ATTEN(decimal timp017bma360_micgating_gating_off_atten)
		{
			bool result = true;
			// Range 0..60000 thousandths in steps of 500; 6.2 gives 6200, remainder 200, and
			// fails.
			if (Convert.ToInt64(timp017bma360_micgating_gating_off_atten * 1000m) < Convert.ToInt64(0.000m) || Convert.ToInt64(timp017bma360_micgating_gating_off_atten * 1000m) > Convert.ToInt64(60000m))
			{
				result = false;
			}
			else if (Convert.ToInt64(timp017bma360_micgating_gating_off_atten * 1000m) % Convert.ToInt64(500.000m) != 0L && timp017bma360_micgating_gating_off_atten != 60.000m)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_GATE_RATIO(decimal timp017bma360_micgating_gating_gate_ratio)
		{
			bool result = true;
			// Range 0..50000 thousandths in steps of 500; 9.5 gives 9500 and passes.
			if (Convert.ToInt64(timp017bma360_micgating_gating_gate_ratio * 1000m) < Convert.ToInt64(0.000m) || Convert.ToInt64(timp017bma360_micgating_gating_gate_ratio * 1000m) > Convert.ToInt64(50000m))
			{
				result = false;
			}
			else if (Convert.ToInt64(timp017bma360_micgating_gating_gate_ratio * 1000m) % Convert.ToInt64(500.000m) != 0L && timp017bma360_micgating_gating_gate_ratio != 50.000m)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_HOLD_TIME(decimal timp017bma360_micgating_gating_hold_time)
		{
			bool result = true;
			// Range 100..8000 thousandths in steps of 100. 0.35 gives 350, remainder 50, and
			// fails, while the maximum 8.0 is also accepted explicitly.
			if (Convert.ToInt64(timp017bma360_micgating_gating_hold_time * 1000m) < Convert.ToInt64(100.000m) || Convert.ToInt64(timp017bma360_micgating_gating_hold_time * 1000m) > Convert.ToInt64(8000m))
			{
				result = false;
			}
			else if (Convert.ToInt64(timp017bma360_micgating_gating_hold_time * 1000m) % Convert.ToInt64(100.000m) != 0L && timp017bma360_micgating_gating_hold_time != 8.000m)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_DECAY_RATE(byte timp017bma360_micgating_gating_decay_rate)
		{
			bool result = true;
			// Accepts 1..3; every whole number meets the step of 1.
			if (timp017bma360_micgating_gating_decay_rate < 1 || timp017bma360_micgating_gating_decay_rate > 3)
			{
				result = false;
			}
			else if ((timp017bma360_micgating_gating_decay_rate - 1) % 1 != 0 && timp017bma360_micgating_gating_decay_rate != 3)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP017Bma360_MicGATING_GATING_STATUS(string timp017bma360_micgating_gating_status)
		{
			bool result = true;
			// Passes only for a non-null string of length 0, so the empty string is the sole
			// accepted status.
			if (timp017bma360_micgating_gating_status == null || timp017bma360_micgating_gating_status.Length < 0L || timp017bma360_micgating_gating_status.Length > 0L)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidID(uint id)
		{
			bool result = true;
			// Accepts 0..4294967040; every value meets the step of 1, so only the upper bound
			// matters.
			if (id < 0u || id > 4294967040u)
			{
				result = false;
			}
			else if (id % 1u != 0u && id != 4294967040u)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			// Passes for non-null text of at most 255 characters, including the empty string.
			if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			// Same rule as the label: non-null and at most 255 characters.
			if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
			{
				result = false;
			}
			return result;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checked again here, so direct calls and overrides also respect SetSendNotification.
			// Nothing happens when there are no subscribers.
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
