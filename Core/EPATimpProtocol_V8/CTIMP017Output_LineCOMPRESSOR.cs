/*
 * Holds one line compressor's settings in a private struct: enable, group, post gain, threshold,
 * attack, ratio, release, delay enable and delay, plus an ID and two label strings. Each value is
 * exposed as a property whose setter clamps, checks a step, stores and raises PropertyChanged. The
 * values leave in three text forms: config lines keyed by block 9 and parameter numbers 1 to 9, a
 * single macro value picked by sub-block and parameter number, and a fixed-width command payload
 * built through C1Packet. SetEPACommandPayload reads that payload back in the same field order, so
 * the encoder, the decoder and the MaxParameterSize statics must change together. Defaulting,
 * copying and decoding all go through the setters, so clamping, validation and the
 * _SendNotification gate apply to them as well.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using PelreTix;


namespace EPATimpProtocol_V8
{
	#region DataModel CTIMP017Output_LineCOMPRESSOR

	/// <summary>
	/// Every setter follows one pattern. It ignores a value equal to the stored one, clamps into
	/// the field's range, stores only if the matching IsValid method accepts the result, and then
	/// raises PropertyChanged whether or not anything was stored. A refused value therefore leaves
	/// the old one in place with no exception.
	/// </summary>
	public class CTIMP017Output_LineCOMPRESSOR :
		INotifyPropertyChanged
	{
		#region Unknowns

		// array so that unknown nodes are never lost
		protected List<XElement> _UnknownNodes = new List<XElement>();
		// array so that unknown attributes are never lost
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		#endregion

		#region Fields

		/// <summary>
		/// Backing store for every property. Equals compares this struct's fields directly, not the
		/// property getters.
		/// </summary>
		private STIMP017Output_LineCOMPRESSOR _TIMP017Output_LineCOMPRESSOR; // timp017output_linecompressor structure

		/// <summary>
		/// Gate checked in each setter and again in OnPropertyChanged. SetSendNotification turns it
		/// off so many values can change without events, and it stays off until set back to true.
		/// </summary>
		protected bool _SendNotification = true;

		#endregion

		#region Constructors/Destructors

		public CTIMP017Output_LineCOMPRESSOR()
		{
			// The struct's strings start as null. Setting them to empty first means the empty
			// defaults in SetDefaultValues find an equal value and skip the store.
			_TIMP017Output_LineCOMPRESSOR.RmrLabel = string.Empty;
			_TIMP017Output_LineCOMPRESSOR.RmrType = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's constructor body. The defaults go through the setters, but no handler
			// can be attached yet, so no event reaches anyone.
			SetDefaultValues();
		}

		public CTIMP017Output_LineCOMPRESSOR(CTIMP017Output_LineCOMPRESSOR timp017output_linecompressor)
			: this()
		{
			// Runs after this() has applied defaults and copies each value through the setters, so
			// the source values are clamped and validated again. A null source throws a
			// NullReferenceException on the first read.
			SetValues(timp017output_linecompressor);
		}

		~CTIMP017Output_LineCOMPRESSOR()
		{
		}

		#endregion

		#region Public Properties

		public byte TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE);
			}
			set
			{
				// An equal value skips clamping and storing but still falls through to the
				// notification below, as in every setter.
				if (value != _TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE)
				{
					byte newValue = value;
					// Out-of-range input is pulled to the nearest bound rather than refused, so 5
					// is stored as 2. A byte cannot be negative, so only the upper clamp ever
					// changes the value.
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0; ;
					}
					
					// The clamped values 0, 1 and 2 all pass this check. A failed check would
					// leave the previous value stored.
					if (IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = newValue;
					}

				}
				// Fires even when the value was unchanged or refused, so listeners cannot treat
				// the event as proof of a change.
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE");
				}
			}
		}

		public byte TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP);
			}
			set
			{
				if (value != _TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP)
				{
					byte newValue = value;
					// Clamps to the range 0 to 4, so 9 is stored as 4. Every integer in that range
					// passes the validator.
					if (newValue > 4)
					{
						newValue = 4;
					}
					if (newValue < 0)
					{
						newValue = 0; ;
					}
					
					if (IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP");
				}
			}
		}

		public decimal TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN);
			}
			set
			{
				// After clamping to 0 through 20, the validator also requires a multiple of 0.5.
				// So 7.5 is stored, while 7.3 passes the clamp but is refused: the previous gain
				// stays and the event still fires.
				if (value != _TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN)
				{
					decimal newValue = value;
					if (newValue > 20.000m)
					{
						newValue = 20.000m;
					}
					if (newValue < 0.000m)
					{
						newValue = 0.000m; ;
					}
					
					if (IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN");
				}
			}
		}

		public decimal TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD);
			}
			set
			{
				if (value != _TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD)
				{
					decimal newValue = value;
					// This is the only setter here with a negative floor, and its range is -60 to
					// 20. An input of -75 becomes -60, which is a multiple of 0.5 and is stored.
					if (newValue > 20.000m)
					{
						newValue = 20.000m;
					}
					if (newValue < -60.000m)
					{
						newValue = -60.000m; ;
					}
					
					if (IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD");
				}
			}
		}

		public decimal TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK);
			}
			set
			{
				if (value != _TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK)
				{
					decimal newValue = value;
					// Capped at 100. The default of 10 is 10000 thousandths, a multiple of 500, so
					// it passes.
					if (newValue > 100.000m)
					{
						newValue = 100.000m;
					}
					if (newValue < 0.000m)
					{
						newValue = 0.000m; ;
					}
					
					if (IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK");
				}
			}
		}

		public decimal TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO);
			}
			set
			{
				if (value != _TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO)
				{
					decimal newValue = value;
					// The floor is 1 rather than 0, so 0.5 is raised to 1.0 before validation. An
					// input of 2.25 is refused because 2250 is not a multiple of 500.
					if (newValue > 20.000m)
					{
						newValue = 20.000m;
					}
					if (newValue < 1.000m)
					{
						newValue = 1.000m; ;
					}
					
					if (IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO");
				}
			}
		}

		public ushort TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE);
			}
			set
			{
				if (value != _TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE)
				{
					ushort newValue = value;
					// Whole numbers from 100 to 2000. An input of 50 becomes 100 and 3000 becomes
					// 2000, and any integer in between is accepted.
					if (newValue > 2000)
					{
						newValue = 2000;
					}
					if (newValue < 100)
					{
						newValue = 100; ;
					}
					
					if (IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE");
				}
			}
		}

		public byte TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
			}
			set
			{
				if (value != _TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)
				{
					byte newValue = value;
					// Same 0 to 2 clamp and validation as the enable property.
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0; ;
					}
					
					if (IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE");
				}
			}
		}

		public decimal TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY);
			}
			set
			{
				if (value != _TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY)
				{
					decimal newValue = value;
					// Clamped to 0 through 250, then limited to 0.5 steps. An input of 300 becomes
					// 250, which also passes the validator's explicit maximum test.
					if (newValue > 250.000m)
					{
						newValue = 250.000m;
					}
					if (newValue < 0.000m)
					{
						newValue = 0.000m; ;
					}
					
					if (IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY");
				}
			}
		}

		public uint ID
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.ID);
			}
			set
			{
				if (value != _TIMP017Output_LineCOMPRESSOR.ID)
				{
					uint newValue = value;
					// Clamped to at most 4294967040. No step applies, so any value up to that
					// bound is stored.
					if (newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if (newValue < 0)
					{
						newValue = 0; ;
					}
					
					if (IsValidID(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.ID = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.RmrLabel);
			}
			set
			{
				if (value != _TIMP017Output_LineCOMPRESSOR.RmrLabel)
				{
					string newValue = value;
					// No clamping or truncation happens here. A null string, or one longer than
					// 255 characters, is refused and the old label is kept.
					if (IsValidRmrLabel(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.RmrLabel = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get
			{
				return (_TIMP017Output_LineCOMPRESSOR.RmrType);
			}
			set
			{
				if (value != _TIMP017Output_LineCOMPRESSOR.RmrType)
				{
					string newValue = value;
					// Same rule as RmrLabel: a null string or more than 255 characters leaves the
					// stored type unchanged.
					if (IsValidRmrType(newValue))
					{
						_TIMP017Output_LineCOMPRESSOR.RmrType = newValue;
					}

				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}

		#endregion

		#region Static Members

		/// <summary>
		/// Matches the parameter number written by GetEPAConfigString and matched in the
		/// GetEPAMacroString switch. Those methods use literal numbers, so a change here must be
		/// repeated there by hand.
		/// </summary>
		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_ParameterNumber
		{
			get
			{
				return (1);
			}
		}

		/// <summary>
		/// Field width passed to C1Packet when encoding and decoding this value. It is also one
		/// term of the GetEPAPayloadLength sum.
		/// </summary>
		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize
		{
			get
			{
				return (3);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_PropertyID
		{
			get
			{
				return (494);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP_ParameterNumber
		{
			get
			{
				return (2);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize
		{
			get
			{
				return (5);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP_PropertyID
		{
			get
			{
				return (495);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_ParameterNumber
		{
			get
			{
				return (3);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize
		{
			get
			{
				return (6);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_PropertyID
		{
			get
			{
				return (496);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_ParameterNumber
		{
			get
			{
				return (4);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize
		{
			get
			{
				return (7);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_PropertyID
		{
			get
			{
				return (497);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_ParameterNumber
		{
			get
			{
				return (5);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize
		{
			get
			{
				return (7);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_PropertyID
		{
			get
			{
				return (498);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber
		{
			get
			{
				return (6);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
		{
			get
			{
				return (6);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO_PropertyID
		{
			get
			{
				return (499);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_ParameterNumber
		{
			get
			{
				return (7);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize
		{
			get
			{
				return (8);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_PropertyID
		{
			get
			{
				return (500);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_ParameterNumber
		{
			get
			{
				return (8);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize
		{
			get
			{
				return (3);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_PropertyID
		{
			get
			{
				return (501);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ParameterNumber
		{
			get
			{
				return (9);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize
		{
			get
			{
				return (8);
			}
		}

		public static uint TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_PropertyID
		{
			get
			{
				return (502);
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0. They add nothing to
		/// GetEPAPayloadLength and are never sent as numbered parameters; the ID appears only
		/// inside line prefixes.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return (0);
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return (0);
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return (5480);
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return (0);
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return (0);
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return (65538);
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return (0);
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return (0);
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return (65539);
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Resets every property through its setter, so clamping and validation apply to the
		/// defaults too. Each default lies on its field's step: attack 10, ratio 1 and release 500
		/// all pass, so none is refused. A value already equal to the current one is not stored
		/// again but still raises an event.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = 0;
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP = 0;
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = 0.0m;
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = 0.0m;
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = 10.0m;
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO = 1.0m;
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = 500;
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = 0;
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY = 0.0m;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies property by property in declaration order through the setters. Listeners get one
		/// event per property, and a handler called partway through sees a partly copied object.
		/// </summary>
		public void SetValues(CTIMP017Output_LineCOMPRESSOR timp017output_linecompressor)
		{
			this.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = timp017output_linecompressor.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE;
			this.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP = timp017output_linecompressor.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP;
			this.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = timp017output_linecompressor.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN;
			this.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = timp017output_linecompressor.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD;
			this.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = timp017output_linecompressor.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK;
			this.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO = timp017output_linecompressor.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO;
			this.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = timp017output_linecompressor.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE;
			this.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = timp017output_linecompressor.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			this.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY = timp017output_linecompressor.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY;
			this.ID = timp017output_linecompressor.ID;
			this.RmrLabel = timp017output_linecompressor.RmrLabel;
			this.RmrType = timp017output_linecompressor.RmrType;
		}

		/// <summary>
		/// Compares every stored field, including the ID and both strings, and compares the strings
		/// by content with ==. Any other type, or null, gives false at the is test.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP017Output_LineCOMPRESSOR &&
				this._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE &&
				this._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP &&
				this._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN &&
				this._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD &&
				this._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK &&
				this._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO &&
				this._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE &&
				this._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE &&
				this._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY &&
				this._TIMP017Output_LineCOMPRESSOR.ID == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.ID &&
				this._TIMP017Output_LineCOMPRESSOR.RmrLabel == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.RmrLabel &&
				this._TIMP017Output_LineCOMPRESSOR.RmrType == ((CTIMP017Output_LineCOMPRESSOR)other)._TIMP017Output_LineCOMPRESSOR.RmrType);
		}

		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}

		public virtual bool IsValid()
		{
			return ((this.IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE(_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE)) ||
				(this.IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP(_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP)) ||
				(this.IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN(_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN)) ||
				(this.IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD(_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD)) ||
				(this.IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK(_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK)) ||
				(this.IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO(_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO)) ||
				(this.IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE(_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE)) ||
				(this.IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)) ||
				(this.IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY(_TIMP017Output_LineCOMPRESSOR.TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY)) ||
				(this.IsValidID(_TIMP017Output_LineCOMPRESSOR.ID)) ||
				(this.IsValidRmrLabel(_TIMP017Output_LineCOMPRESSOR.RmrLabel)) ||
				(this.IsValidRmrType(_TIMP017Output_LineCOMPRESSOR.RmrType)));
		}
		
		/// <summary>
		/// Builds the line prefix from block 9 and the ID; for example, ID 3 gives "9,3,". It then
		/// lets the overload append the parameter lines, and with += a null configString behaves as
		/// an empty one.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)(9), this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, adding nine lines, one per parameter, each ending in CRLF.
		/// Each line holds the prefix, 9, the parameter number and the value, so prefix "9,3," with
		/// enable 1 gives "9,3,9,1,1". Values use default current-culture formatting: a decimal
		/// keeps its scale (10.0m prints as 10.0) and its separator follows the culture.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(1), TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(2), TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(3), TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(4), TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(5), TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(6), TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(7), TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(8), TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(9), TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY);
		}

		/// <summary>
		/// Overwrites configString rather than appending. The result is just the block number and
		/// the ID, such as "9,3", with no trailing comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)(9), this.ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Clearing first means any unmatched sub-block or parameter returns an empty string,
			// not the caller's previous text.
			macrostring = string.Empty;
			string paramPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 9 with parameter 1 to 9 produces output, in the form prefix, comma,
			// value. For example, prefix "M", parameter 7 and release 500 give "M,500".
			if (subBlockNumber == 9)
			{
				switch (parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE);
						break;
					}
					case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP);
						break;
					}
					case 3:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN);
						break;
					}
					case 4:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD);
						break;
					}
					case 5:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK);
						break;
					}
					case 6:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO);
						break;
					}
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE);
						break;
					}
					case 8:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
						break;
					}
					case 9:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY);
						break;
					}
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed field widths: 3+5+6+7+7+6+8+3+8+0 gives 53, so payloadLength becomes
			// "53" unless a width changes.
			uint length = TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize +
				TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize +
				TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize +
				TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize +
				TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize +
				TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize +
				TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize +
				TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize +
				TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the nine values in parameter order, each with its maximum width and the
			// length of its current text. SetEPACommandPayload reads the fields back by position
			// with the same widths, so the order here must match it exactly.
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Shared cursor that each ConvertStringToNumber call receives by reference. Fields
			// must therefore be read in the same order and with the same widths the encoder used.
			int index = 0;
			// Integer fields go through Convert.ToByte or Convert.ToUInt16, which throw
			// OverflowException for results outside their type. Values that convert then pass
			// through the setters, so out-of-range or off-step numbers are clamped or refused as
			// in direct assignment.
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize));
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize));
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize);
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize);
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize);
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize);
			// A decoded release above 65535 throws in ToUInt16 before the setter could clamp it to
			// 2000.
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize));
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
			TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize);
		}

		/// <summary>
		/// Calling with no argument turns events back on. Nothing is raised at the switch itself,
		/// so listeners are not told about values changed while notifications were off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}

		#endregion

		#region Protected Methods

		protected bool IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE(byte timp017output_linecompressor_compressor_enable)
		{
			bool valid = false;
			// The % 1 test holds for every integer, so only the 0 to 2 range decides the result.
			if (((timp017output_linecompressor_compressor_enable >= 0) && 
				(timp017output_linecompressor_compressor_enable <= 2)) && 
				(((timp017output_linecompressor_compressor_enable % 1) == 0) || 
				(timp017output_linecompressor_compressor_enable == 2)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP(byte timp017output_linecompressor_compressor_group)
		{
			bool valid = false;
			// As with enable, only the range decides: every integer from 0 to 4 is valid.
			if (((timp017output_linecompressor_compressor_group >= 0) && 
				(timp017output_linecompressor_compressor_group <= 4)) && 
				(((timp017output_linecompressor_compressor_group % 1) == 0) || 
				(timp017output_linecompressor_compressor_group == 4)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN(decimal timp017output_linecompressor_compressor_post_gain)
		{
			bool valid = false;
			// Scales to thousandths, rounds to a long, and then requires a multiple of 500, which
			// is a 0.5 step. So 12.5 gives 12500 and passes, while 12.2 gives 12200 and fails. The
			// maximum is also accepted by its own equality test.
			if (((System.Convert.ToInt64(timp017output_linecompressor_compressor_post_gain * 1000) >= System.Convert.ToInt64(0.000m)) && 
				(System.Convert.ToInt64(timp017output_linecompressor_compressor_post_gain * 1000) <= System.Convert.ToInt64(20000.000m))) && 
				(((System.Convert.ToInt64(timp017output_linecompressor_compressor_post_gain * 1000) % System.Convert.ToInt64(500.000m)) == 0) || 
				(timp017output_linecompressor_compressor_post_gain == 20.000m)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD(decimal timp017output_linecompressor_compressor_threshold)
		{
			bool valid = false;
			// Same 0.5 step check over the range -60 to 20. For -59.5 the scaled value is -59500,
			// whose C# remainder by 500 is 0, so negative steps pass too.
			if (((System.Convert.ToInt64(timp017output_linecompressor_compressor_threshold * 1000) >= System.Convert.ToInt64(-60000.000m)) && 
				(System.Convert.ToInt64(timp017output_linecompressor_compressor_threshold * 1000) <= System.Convert.ToInt64(20000.000m))) && 
				(((System.Convert.ToInt64(timp017output_linecompressor_compressor_threshold * 1000) % System.Convert.ToInt64(500.000m)) == 0) || 
				(timp017output_linecompressor_compressor_threshold == 20.000m)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK(decimal timp017output_linecompressor_compressor_attack)
		{
			bool valid = false;
			// Allows 0.5 steps from 0 to 100. For example, 99.75 scales to 99750, which leaves
			// remainder 250 and is refused.
			if (((System.Convert.ToInt64(timp017output_linecompressor_compressor_attack * 1000) >= System.Convert.ToInt64(0.000m)) && 
				(System.Convert.ToInt64(timp017output_linecompressor_compressor_attack * 1000) <= System.Convert.ToInt64(100000.000m))) && 
				(((System.Convert.ToInt64(timp017output_linecompressor_compressor_attack * 1000) % System.Convert.ToInt64(500.000m)) == 0) || 
				(timp017output_linecompressor_compressor_attack == 100.000m)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO(decimal timp017output_linecompressor_compressor_ratio)
		{
			bool valid = false;
			// The lower bound is 1000 thousandths, so any ratio under 1 fails here even without
			// the setter's clamp.
			if (((System.Convert.ToInt64(timp017output_linecompressor_compressor_ratio * 1000) >= System.Convert.ToInt64(1000.000m)) && 
				(System.Convert.ToInt64(timp017output_linecompressor_compressor_ratio * 1000) <= System.Convert.ToInt64(20000.000m))) && 
				(((System.Convert.ToInt64(timp017output_linecompressor_compressor_ratio * 1000) % System.Convert.ToInt64(500.000m)) == 0) || 
				(timp017output_linecompressor_compressor_ratio == 20.000m)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE(ushort timp017output_linecompressor_compressor_release)
		{
			bool valid = false;
			// Subtracting 100 before the % 1 test narrows nothing, so every integer from 100 to
			// 2000 passes.
			if (((timp017output_linecompressor_compressor_release >= 100) && 
				(timp017output_linecompressor_compressor_release <= 2000)) && 
				((((timp017output_linecompressor_compressor_release - 100) % 1) == 0) || 
				(timp017output_linecompressor_compressor_release == 2000)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(byte timp017output_linecompressor_compressor_delay_enable)
		{
			bool valid = false;
			if (((timp017output_linecompressor_compressor_delay_enable >= 0) && 
				(timp017output_linecompressor_compressor_delay_enable <= 2)) && 
				(((timp017output_linecompressor_compressor_delay_enable % 1) == 0) || 
				(timp017output_linecompressor_compressor_delay_enable == 2)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidTIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY(decimal timp017output_linecompressor_compressor_delay)
		{
			bool valid = false;
			// Allows 0.5 steps up to 250. For example, 0.25 scales to 250 thousandths, leaves
			// remainder 250, and is refused.
			if (((System.Convert.ToInt64(timp017output_linecompressor_compressor_delay * 1000) >= System.Convert.ToInt64(0.000m)) && 
				(System.Convert.ToInt64(timp017output_linecompressor_compressor_delay * 1000) <= System.Convert.ToInt64(250000.000m))) && 
				(((System.Convert.ToInt64(timp017output_linecompressor_compressor_delay * 1000) % System.Convert.ToInt64(500.000m)) == 0) || 
				(timp017output_linecompressor_compressor_delay == 250.000m)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidID(uint id)
		{
			bool valid = false;
			// Only the upper bound can fail, since the other tests hold for every uint.
			if (((id >= 0) && 
				(id <= 4294967040)) && 
				(((id % 1) == 0) || 
				(id == 4294967040)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = false;
			// Null is refused before Length is read. Length is never negative, so 255 characters
			// is the real limit, one less than the 256-character marshalled buffer.
			if ((rmrlabel != null) && 
				((rmrlabel.Length >= 0) && 
				(rmrlabel.Length <= 255)))
			{
				valid = true;
			}
			return (valid);
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = false;
			if ((rmrtype != null) && 
				((rmrtype.Length >= 0) && 
				(rmrtype.Length <= 255)))
			{
				valid = true;
			}
			return (valid);
		}

		#endregion

		#region Data Structure

		/// <summary>
		/// Laid out in declaration order with no padding. ByValTStr marshals each string as a fixed
		/// 256-character buffer that includes the terminating null, which matches the 255-character
		/// limit in the validators.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017Output_LineCOMPRESSOR
		{
			public byte TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ENABLE;
			public byte TIMP017Output_LineCOMPRESSOR_COMPRESSOR_GROUP;
			public decimal TIMP017Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN; // min = 0.000, max = 20.000
			public decimal TIMP017Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD; // min = -60.000, max = 20.000
			public decimal TIMP017Output_LineCOMPRESSOR_COMPRESSOR_ATTACK; // min = 0.000, max = 100.000
			public decimal TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RATIO; // min = 1.000, max = 20.000
			public ushort TIMP017Output_LineCOMPRESSOR_COMPRESSOR_RELEASE; // min = 100
			public byte TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			public decimal TIMP017Output_LineCOMPRESSOR_COMPRESSOR_DELAY; // min = 0.000, max = 250.000
			public uint ID; // min = 0
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
			public string RmrLabel; // min = string.empty, max = 255
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
			public string RmrType; // min = string.empty, max = 255
		};
		
		#endregion

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Rechecks _SendNotification, so a direct call also respects the gate. Nothing is raised
		/// when no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}

	#endregion
}
