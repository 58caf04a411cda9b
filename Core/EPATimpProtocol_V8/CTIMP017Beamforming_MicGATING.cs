/*
 * Holds one block of gating settings as an object that reports its changes, and converts it to and
 * from several text formats. Each public property reads and writes one field of a private struct.
 * Each setter clamps the incoming value to a range, stores it only if the matching IsValid check
 * accepts it, and then raises PropertyChanged when notifications are on. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all write through those setters, so
 * defaults, copies and parsed payloads get the same clamping and step checks. The output methods
 * build config lines, a group header, macro strings, a payload length and a command payload, keyed
 * by block 14 and each parameter's ParameterNumber and MaxParameterSize.
 */
using System;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
	#region CTIMP017Beamforming_MicGATING Class
    /// <summary>
    /// Keeps all settings in one struct value, and outside code can change them only through the
    /// property setters. Change notifications can be switched off with SetSendNotification while
    /// many properties are written in a row.
    /// </summary>
    public class CTIMP017Beamforming_MicGATING : System.ComponentModel.INotifyPropertyChanged
    {
		/// <summary>
		/// Backing store for every property. Equals reads these fields directly on both objects,
		/// and the getters return them without any conversion.
		/// </summary>
		private STIMP017Beamforming_MicGATING _TIMP017Beamforming_MicGATING;
        /// <summary>
        /// Protected lists open to derived classes. Each instance creates its own empty list.
        /// </summary>
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Gates notifications. When false, setters skip OnPropertyChanged, and OnPropertyChanged
		/// checks the flag again itself. It starts true and changes only through
		/// SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// The three string fields start as empty strings. The numeric fields start at zero from
		/// the struct default, so a default of 0, such as the group, matches the current value and
		/// is not stored again. A default of 1, such as mode, goes through the clamp and validator
		/// before it is stored.
		/// </summary>
		public CTIMP017Beamforming_MicGATING()
        {
			_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_STATUS = new string('\0',0);
			_TIMP017Beamforming_MicGATING.RmrLabel = new string('\0',0);
			_TIMP017Beamforming_MicGATING.RmrType = new string('\0',0);


			// SetDefaultValues is virtual, so an override in a derived class runs here, before the
			// derived constructor's own body.
			SetDefaultValues();
        }

		/// <summary>
		/// Runs the parameterless constructor first so the defaults are in place. It then copies
		/// each property from the source through the setters. A null source throws
		/// NullReferenceException on the first property read in SetValues.
		/// </summary>
		public CTIMP017Beamforming_MicGATING(CTIMP017Beamforming_MicGATING timp017beamforming_micgating) : this()
        {
			SetValues(timp017beamforming_micgating);
        }

		~CTIMP017Beamforming_MicGATING()
		{
		}

		public byte TIMP017Beamforming_MicGATING_GATING_GROUP
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GROUP;
			}

			set
			{
				// Setter pattern shared by every property: an unchanged value skips the store.
				// Otherwise the value is clamped, and then stored only if the validator accepts
				// it. A rejected value leaves the previous value in place without any error.
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GROUP )
				{
					byte newValue = value;

					// Example: assigning 12 stores 8, and assigning 5 stores 5 unchanged.
					if ( newValue > 8 ) newValue = 8;
					if ( newValue < 0 ) newValue = 0;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_GROUP(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GROUP = newValue;
					}
				}

				// Sits outside the if block, so the event is raised even when the value was
				// unchanged or was rejected, provided notifications are on.
				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_GROUP");
			}
		}
		public byte TIMP017Beamforming_MicGATING_GATING_NONE
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_NONE;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_NONE )
				{
					byte newValue = value;

					// Clamped to 0..2, so assigning 7 stores 2.
					if ( newValue > 2 ) newValue = 2;
					if ( newValue < 0 ) newValue = 0;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_NONE(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_NONE = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_NONE");
			}
		}
		public byte TIMP017Beamforming_MicGATING_GATING_MODE
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_MODE;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_MODE )
				{
					byte newValue = value;

					// Range is 1..3, not starting at zero: 0 is raised to 1 and 9 is lowered to 3
					// before validation.
					if ( newValue > 3 ) newValue = 3;
					if ( newValue < 1 ) newValue = 1;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_MODE(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_MODE = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_MODE");
			}
		}
		public byte TIMP017Beamforming_MicGATING_GATING_CHAIRMAN
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_CHAIRMAN;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_CHAIRMAN )
				{
					byte newValue = value;

					// Same 0..2 range as the other two-state fields, so 4 becomes 2.
					if ( newValue > 2 ) newValue = 2;
					if ( newValue < 0 ) newValue = 0;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_CHAIRMAN(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_CHAIRMAN = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_CHAIRMAN");
			}
		}
		public byte TIMP017Beamforming_MicGATING_GATING_PA_ADAPT
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_PA_ADAPT;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_PA_ADAPT )
				{
					byte newValue = value;

					if ( newValue > 2 ) newValue = 2;
					if ( newValue < 0 ) newValue = 0;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_PA_ADAPT(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_PA_ADAPT = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_PA_ADAPT");
			}
		}
		public byte TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB )
				{
					byte newValue = value;

					// Range 0..2. The default set by SetDefaultValues is 1.
					if ( newValue > 2 ) newValue = 2;
					if ( newValue < 0 ) newValue = 0;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_ADAPT_AMB(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB");
			}
		}
		public decimal TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL )
				{
					decimal newValue = value;

					// Range is -80..0, so 5 stores 0.000 and -95 stores -80.000. The clamped
					// literals carry three decimal places, and decimal keeps that scale, so
					// formatting later shows "0.000" or "-80.000".
					if ( newValue > 0 ) newValue = 0.000m;
					if ( newValue < -80 ) newValue = -80.000m;

					// The validator also requires a 0.5 step. -30.5 scales to -30500 and passes.
					// -30.2 scales to -30200, leaves remainder -200, and is rejected, so the old
					// value stays.
					if (IsValidTIMP017Beamforming_MicGATING_GATING_AMB_LEVEL(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL");
			}
		}
		public decimal TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN )
				{
					decimal newValue = value;

					// Clamped to 0..60, and validation then requires a multiple of 0.5. Assigning
					// 6.5 stores it, assigning 6.3 is dropped, and assigning 75 stores 60.000.
					if ( newValue > 60 ) newValue = 60.000m;
					if ( newValue < 0 ) newValue = 0.000m;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_OFF_ATTEN(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN");
			}
		}
		public decimal TIMP017Beamforming_MicGATING_GATING_GATE_RATIO
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GATE_RATIO;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GATE_RATIO )
				{
					decimal newValue = value;

					// Clamped to 0..50 with the same 0.5 step rule. The default 9.0 scales to
					// 9000, which divides evenly by 500.
					if ( newValue > 50 ) newValue = 50.000m;
					if ( newValue < 0 ) newValue = 0.000m;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_GATE_RATIO(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GATE_RATIO = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_GATE_RATIO");
			}
		}
		public decimal TIMP017Beamforming_MicGATING_GATING_HOLD_TIME
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_HOLD_TIME;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_HOLD_TIME )
				{
					decimal newValue = value;

					if ( newValue > 8 ) newValue = 8.000m;
					// The lower bound is 0.100, not zero, so 0.05 becomes 0.100. The step is 0.1:
					// 0.35 scales to 350, leaves remainder 50 and is rejected.
					if ( newValue < 0.100m ) newValue = 0.100m;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_HOLD_TIME(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_HOLD_TIME = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_HOLD_TIME");
			}
		}
		public byte TIMP017Beamforming_MicGATING_GATING_DECAY_RATE
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_DECAY_RATE;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_DECAY_RATE )
				{
					byte newValue = value;

					// Same 1..3 range as mode, so 0 becomes 1. The default is 2.
					if ( newValue > 3 ) newValue = 3;
					if ( newValue < 1 ) newValue = 1;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_DECAY_RATE(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_DECAY_RATE = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_DECAY_RATE");
			}
		}
		public string TIMP017Beamforming_MicGATING_GATING_STATUS
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_STATUS;
			}

			set
			{
				// Status has no clamp. Its validator accepts only the empty string, so any
				// non-empty or null assignment leaves the stored value as it was, while the
				// notification still fires.
				if ( value != _TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_STATUS )
				{
					string newValue = value;

					if (IsValidTIMP017Beamforming_MicGATING_GATING_STATUS(newValue))
					{
						_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_STATUS = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicGATING_GATING_STATUS");
			}
		}
		public uint ID
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.ID;
			}

			set
			{
				if ( value != _TIMP017Beamforming_MicGATING.ID )
				{
					uint newValue = value;

					// Upper bound is 4294967040 (0xffffff00). Any larger uint is lowered to it
					// before validation, so it is stored as that bound.
					if ( newValue > 4294967040 ) newValue = 4294967040;
					if ( newValue < 0 ) newValue = 0;

					if (IsValidID(newValue))
					{
						_TIMP017Beamforming_MicGATING.ID = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.RmrLabel;
			}
			set
			{
				// Null, or a string longer than 255 characters, fails validation and is dropped
				// whole, not truncated.
				if ( value != _TIMP017Beamforming_MicGATING.RmrLabel )
				{
					string newValue = value;

					if ( IsValidRmrLabel(newValue) )
					{
						_TIMP017Beamforming_MicGATING.RmrLabel = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP017Beamforming_MicGATING.RmrType;
			}
			set
			{
				// Follows the same rule as RmrLabel: null or more than 255 characters leaves the
				// old value in place.
				if ( value != _TIMP017Beamforming_MicGATING.RmrType )
				{
					string newValue = value;

					if ( IsValidRmrType(newValue) )
					{
						_TIMP017Beamforming_MicGATING.RmrType = newValue;
					}
				}

				if ( _SendNotification ) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Per-parameter constants. ParameterNumber 1..12 sets each parameter's position among the
		/// config lines and its case in GetEPAMacroString. MaxParameterSize sets its width in the
		/// command payload and adds to GetEPAPayloadLength. The PropertyID values run consecutively
		/// from 1565 to 1576 for the twelve gating parameters.
		/// </summary>
		public static uint TIMP017Beamforming_MicGATING_GATING_GROUP_ParameterNumber { get { return 1; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_GROUP_MaxParameterSize { get { return 2; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_GROUP_PropertyID { get { return 1565; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_NONE_ParameterNumber { get { return 2; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_NONE_MaxParameterSize { get { return 5; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_NONE_PropertyID { get { return 1566; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_MODE_ParameterNumber { get { return 3; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_MODE_MaxParameterSize { get { return 5; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_MODE_PropertyID { get { return 1567; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_CHAIRMAN_ParameterNumber { get { return 4; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize { get { return 5; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_CHAIRMAN_PropertyID { get { return 1568; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_PA_ADAPT_ParameterNumber { get { return 5; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize { get { return 5; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_PA_ADAPT_PropertyID { get { return 1569; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB_ParameterNumber { get { return 6; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize { get { return 5; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB_PropertyID { get { return 1570; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL_ParameterNumber { get { return 7; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize { get { return 7; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL_PropertyID { get { return 1571; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN_ParameterNumber { get { return 8; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize { get { return 7; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN_PropertyID { get { return 1572; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_GATE_RATIO_ParameterNumber { get { return 9; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize { get { return 7; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_GATE_RATIO_PropertyID { get { return 1573; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_HOLD_TIME_ParameterNumber { get { return 10; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize { get { return 7; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_HOLD_TIME_PropertyID { get { return 1574; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_DECAY_RATE_ParameterNumber { get { return 11; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize { get { return 5; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_DECAY_RATE_PropertyID { get { return 1575; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_STATUS_ParameterNumber { get { return 12; } }
		/// <summary>
		/// A width of 0 means status adds nothing to GetEPAPayloadLength. GetEPACommandPayload
		/// appends status as raw text rather than as a fixed-width number.
		/// </summary>
		public static uint TIMP017Beamforming_MicGATING_GATING_STATUS_MaxParameterSize { get { return 0; } }
		public static uint TIMP017Beamforming_MicGATING_GATING_STATUS_PropertyID { get { return 1576; } }
		/// <summary>
		/// ID, RmrLabel and RmrType all have ParameterNumber 0 and size 0. None of them gets a
		/// numbered config line or a macro case.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		#region Methods
		/// <summary>
		/// Writes every default through its setter, so each default passes the same clamp and
		/// check. With a handler attached and notifications on, one PropertyChanged event is raised
		/// per assignment, fifteen in all.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017Beamforming_MicGATING_GATING_GROUP = 0;
			TIMP017Beamforming_MicGATING_GATING_NONE = 1;
			TIMP017Beamforming_MicGATING_GATING_MODE = 1;
			TIMP017Beamforming_MicGATING_GATING_CHAIRMAN = 0;
			TIMP017Beamforming_MicGATING_GATING_PA_ADAPT = 0;
			TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB = 1;
			// Decimal keeps the written scale, so this stores -30.0, which later formats as
			// "-30.0".
			TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL = -30.0m;
			TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN = 6.0m;
			TIMP017Beamforming_MicGATING_GATING_GATE_RATIO = 9.0m;
			TIMP017Beamforming_MicGATING_GATING_HOLD_TIME = 0.3m;
			TIMP017Beamforming_MicGATING_GATING_DECAY_RATE = 2;
			TIMP017Beamforming_MicGATING_GATING_STATUS = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies property by property through the setters, in the listed order. Values that are
		/// already valid in the source are stored unchanged. Calling SetSendNotification(false)
		/// before and SetSendNotification() after avoids one event per property. A null argument
		/// throws on the first read.
		/// </summary>
		public void SetValues(CTIMP017Beamforming_MicGATING timp017beamforming_micgating)
		{
			TIMP017Beamforming_MicGATING_GATING_GROUP = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_GROUP;
			TIMP017Beamforming_MicGATING_GATING_NONE = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_NONE;
			TIMP017Beamforming_MicGATING_GATING_MODE = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_MODE;
			TIMP017Beamforming_MicGATING_GATING_CHAIRMAN = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_CHAIRMAN;
			TIMP017Beamforming_MicGATING_GATING_PA_ADAPT = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_PA_ADAPT;
			TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB;
			TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL;
			TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN;
			TIMP017Beamforming_MicGATING_GATING_GATE_RATIO = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_GATE_RATIO;
			TIMP017Beamforming_MicGATING_GATING_HOLD_TIME = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_HOLD_TIME;
			TIMP017Beamforming_MicGATING_GATING_DECAY_RATE = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_DECAY_RATE;
			TIMP017Beamforming_MicGATING_GATING_STATUS = timp017beamforming_micgating.TIMP017Beamforming_MicGATING_GATING_STATUS;
			ID = timp017beamforming_micgating.ID;
			RmrLabel = timp017beamforming_micgating.RmrLabel;
			RmrType = timp017beamforming_micgating.RmrType;
		}

		/// <summary>
		/// Compares all fifteen struct fields of both objects. Strings compare by value and
		/// decimals by numeric value, so -30.0 equals -30.000. An object of any other type, or
		/// null, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CTIMP017Beamforming_MicGATING) &&
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GROUP == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GROUP) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_NONE == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_NONE) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_MODE == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_MODE) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_CHAIRMAN == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_CHAIRMAN) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_PA_ADAPT == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_PA_ADAPT) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GATE_RATIO == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GATE_RATIO) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_HOLD_TIME == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_HOLD_TIME) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_DECAY_RATE == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_DECAY_RATE) && 
				(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_STATUS == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_STATUS) && 
				(_TIMP017Beamforming_MicGATING.ID == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.ID) && 
				(_TIMP017Beamforming_MicGATING.RmrLabel == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.RmrLabel) && 
				(_TIMP017Beamforming_MicGATING.RmrType == ((CTIMP017Beamforming_MicGATING)other)._TIMP017Beamforming_MicGATING.RmrType));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
        {
            return
			IsValidTIMP017Beamforming_MicGATING_GATING_GROUP(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GROUP) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_NONE(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_NONE) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_MODE(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_MODE) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_CHAIRMAN(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_CHAIRMAN) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_PA_ADAPT(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_PA_ADAPT) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_ADAPT_AMB(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_AMB_LEVEL(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_OFF_ATTEN(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_GATE_RATIO(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_GATE_RATIO) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_HOLD_TIME(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_HOLD_TIME) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_DECAY_RATE(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_DECAY_RATE) ||
			IsValidTIMP017Beamforming_MicGATING_GATING_STATUS(_TIMP017Beamforming_MicGATING.TIMP017Beamforming_MicGATING_GATING_STATUS) ||
			IsValidID(_TIMP017Beamforming_MicGATING.ID) ||
			IsValidRmrLabel(_TIMP017Beamforming_MicGATING.RmrLabel) ||
			IsValidRmrType(_TIMP017Beamforming_MicGATING.RmrType);
        }

		/// <summary>
		/// Builds the line prefix "14,&lt;ID&gt;," and hands off to the overload. With the defaults
		/// and ID 0, the first line appended is "14,0,14,1,0" followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
            string configBeginning = string.Format("{0},{1},", (ushort)14, ID);
            GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString and never clears it. It adds one CRLF-terminated line per gating
		/// parameter, twelve in all, in ParameterNumber order. Each line holds the prefix, block
		/// 14, the parameter number and the value as string.Format renders it. ID, RmrLabel and
		/// RmrType get no line of their own. Status, which the validator keeps empty, ends its line
		/// straight after the comma.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_GROUP_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_NONE_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_NONE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_MODE_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_CHAIRMAN_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_CHAIRMAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_PA_ADAPT_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_PA_ADAPT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_GATE_RATIO_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_GATE_RATIO);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_HOLD_TIME_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_HOLD_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_DECAY_RATE_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_DECAY_RATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, TIMP017Beamforming_MicGATING_GATING_STATUS_ParameterNumber, TIMP017Beamforming_MicGATING_GATING_STATUS);
		}

		/// <summary>
		/// Overwrites configString instead of appending, leaving just the block and the ID, for
		/// example "14,0".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            configString = string.Format("{0},{1}", (ushort)14, ID);
		}

		/// <summary>
		/// Clears the output first. Only block 14 with parameter 1..12 fills it, as the prefix, a
		/// comma, and that parameter's current value. For example, prefix "P" with parameter 9 and
		/// the default gate ratio gives "P,9.0". Any other block or parameter number leaves an
		/// empty string.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 14)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_GROUP);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_NONE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_MODE);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_CHAIRMAN);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_PA_ADAPT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_GATE_RATIO);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_HOLD_TIME);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_DECAY_RATE);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicGATING_GATING_STATUS);
                        break;
                    default:
                        return;
                }
            }
		}

		/// <summary>
		/// Sums the fixed widths of the twelve gating parameters plus ID: 2 + 5×5 + 7×4 + 5 + 0 + 0
		/// = 60, returned as the text "60". RmrLabel and RmrType are not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadSize = 0;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_GROUP_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_NONE_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_MODE_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize;
			payloadSize += TIMP017Beamforming_MicGATING_GATING_STATUS_MaxParameterSize;
			payloadSize += ID_MaxParameterSize;

			payloadLength = string.Format("{0}", payloadSize);
		}

		/// <summary>
		/// Appends each numeric parameter in ParameterNumber order. For each one it passes the
		/// value, its MaxParameterSize and the length of its current text form to
		/// C1Packet.ConvertNumberToString. The order must match SetEPACommandPayload, which reads
		/// the fields back in the same sequence. ID, RmrLabel and RmrType are not written.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_GROUP, TIMP017Beamforming_MicGATING_GATING_GROUP_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_GROUP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_NONE, TIMP017Beamforming_MicGATING_GATING_NONE_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_NONE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_MODE, TIMP017Beamforming_MicGATING_GATING_MODE_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_CHAIRMAN, TIMP017Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_CHAIRMAN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_PA_ADAPT, TIMP017Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_PA_ADAPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB, TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL, TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN, TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_GATE_RATIO, TIMP017Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_GATE_RATIO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_HOLD_TIME, TIMP017Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_HOLD_TIME.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicGATING_GATING_DECAY_RATE, TIMP017Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP017Beamforming_MicGATING_GATING_DECAY_RATE.ToString().Length);
			// Status goes in as plain text with no fixed width, and SetEPACommandPayload does not
			// read it back.
			payload += TIMP017Beamforming_MicGATING_GATING_STATUS;
		}

		/// <summary>
		/// pos is passed by reference to every read, so each ConvertStringToNumber call can
		/// continue from the position the previous call left. Reordering or removing one line
		/// shifts every field after it. Each result goes through its property setter, so it is
		/// clamped and validated like any other assignment.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int pos = 0;
			// Convert.ToByte throws OverflowException when the parsed number lies outside 0..255,
			// and any later fields are then left unread.
			TIMP017Beamforming_MicGATING_GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_GROUP_MaxParameterSize));
			TIMP017Beamforming_MicGATING_GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_NONE_MaxParameterSize));
			TIMP017Beamforming_MicGATING_GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_MODE_MaxParameterSize));
			TIMP017Beamforming_MicGATING_GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize));
			TIMP017Beamforming_MicGATING_GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize));
			TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize));
			// The four decimal fields are assigned without Convert.ToByte, and each still passes
			// through its setter's range clamp and 0.5 or 0.1 step check.
			TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize);
			TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize);
			TIMP017Beamforming_MicGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize);
			TIMP017Beamforming_MicGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize);
			TIMP017Beamforming_MicGATING_GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize));
		}

		/// <summary>
		/// The argument defaults to true. Call with false before a batch of assignments and with no
		/// argument afterwards. Turning notifications back on does not replay the events that were
		/// skipped.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region PrivateMethods
		/// <summary>
		/// Accepts 0..8. The setter clamps to that same range first, so a value that reaches this
		/// check through the setter passes it.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_GROUP(byte timp017beamforming_micgating_gating_group)
		{
			bool ret = true;
			if (timp017beamforming_micgating_gating_group < 0x00 || timp017beamforming_micgating_gating_group > 0x08)
			{
				ret = false;
			}
			else if (timp017beamforming_micgating_gating_group % 1 != 0 && timp017beamforming_micgating_gating_group != 8)
			{
				ret = false;
			}

			return ret;
		}

		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_NONE(byte timp017beamforming_micgating_gating_none)
		{
			bool ret = true;
			if (timp017beamforming_micgating_gating_none < 0x00 || timp017beamforming_micgating_gating_none > 0x02)
			{
				ret = false;
			}
			else if (timp017beamforming_micgating_gating_none % 1 != 0 && timp017beamforming_micgating_gating_none != 2)
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Accepts 1..3. Through the setter, 0 has already been raised to 1 before this runs.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_MODE(byte timp017beamforming_micgating_gating_mode)
		{
			bool ret = true;
			if (timp017beamforming_micgating_gating_mode < 0x01 || timp017beamforming_micgating_gating_mode > 0x03)
			{
				ret = false;
			}
			else if ((timp017beamforming_micgating_gating_mode - 1) % 1 != 0 && timp017beamforming_micgating_gating_mode != 3)
			{
				ret = false;
			}

			return ret;
		}

		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_CHAIRMAN(byte timp017beamforming_micgating_gating_chairman)
		{
			bool ret = true;
			if (timp017beamforming_micgating_gating_chairman < 0x00 || timp017beamforming_micgating_gating_chairman > 0x02)
			{
				ret = false;
			}
			else if (timp017beamforming_micgating_gating_chairman % 1 != 0 && timp017beamforming_micgating_gating_chairman != 2)
			{
				ret = false;
			}

			return ret;
		}

		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_PA_ADAPT(byte timp017beamforming_micgating_gating_pa_adapt)
		{
			bool ret = true;
			if (timp017beamforming_micgating_gating_pa_adapt < 0x00 || timp017beamforming_micgating_gating_pa_adapt > 0x02)
			{
				ret = false;
			}
			else if (timp017beamforming_micgating_gating_pa_adapt % 1 != 0 && timp017beamforming_micgating_gating_pa_adapt != 2)
			{
				ret = false;
			}

			return ret;
		}

		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_ADAPT_AMB(byte timp017beamforming_micgating_gating_adapt_amb)
		{
			bool ret = true;
			if (timp017beamforming_micgating_gating_adapt_amb < 0x00 || timp017beamforming_micgating_gating_adapt_amb > 0x02)
			{
				ret = false;
			}
			else if (timp017beamforming_micgating_gating_adapt_amb % 1 != 0 && timp017beamforming_micgating_gating_adapt_amb != 2)
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Works in thousandths. The value times 1000 is converted with Convert.ToInt64, which
		/// rounds to the nearest integer, then checked against -80000..0 and for a multiple of 500,
		/// that is, a 0.5 step. Example: -79.5 gives -79500, remainder 0, accepted.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_AMB_LEVEL(decimal timp017beamforming_micgating_gating_amb_level)
		{
			bool ret = true;
			if (Convert.ToInt64(timp017beamforming_micgating_gating_amb_level * (decimal)1000.000000) < Convert.ToInt64((decimal)-80000.000000) || Convert.ToInt64(timp017beamforming_micgating_gating_amb_level * (decimal)1000.000000) > Convert.ToInt64((decimal)0.000000))
			{
				ret = false;
			}
			else if (Convert.ToInt64(timp017beamforming_micgating_gating_amb_level * (decimal)1000.000000) % Convert.ToInt64((decimal)500.000000) != 0 && timp017beamforming_micgating_gating_amb_level != (decimal)0.000000)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Same thousandths scheme over 0..60000 with step 500. 6.0 gives 6000 and is accepted;
		/// 6.25 gives 6250, remainder 250, and is rejected.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_OFF_ATTEN(decimal timp017beamforming_micgating_gating_off_atten)
		{
			bool ret = true;
			if (Convert.ToInt64(timp017beamforming_micgating_gating_off_atten * (decimal)1000.000000) < Convert.ToInt64((decimal)0.000000) || Convert.ToInt64(timp017beamforming_micgating_gating_off_atten * (decimal)1000.000000) > Convert.ToInt64((decimal)60000.000000))
			{
				ret = false;
			}
			else if (Convert.ToInt64(timp017beamforming_micgating_gating_off_atten * (decimal)1000.000000) % Convert.ToInt64((decimal)500.000000) != 0 && timp017beamforming_micgating_gating_off_atten != (decimal)60.000000)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Range 0..50000 thousandths, step 500. 49.5 gives 49500 and passes; 49.9 gives 49900,
		/// remainder 400, and fails.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_GATE_RATIO(decimal timp017beamforming_micgating_gating_gate_ratio)
		{
			bool ret = true;
			if (Convert.ToInt64(timp017beamforming_micgating_gating_gate_ratio * (decimal)1000.000000) < Convert.ToInt64((decimal)0.000000) || Convert.ToInt64(timp017beamforming_micgating_gating_gate_ratio * (decimal)1000.000000) > Convert.ToInt64((decimal)50000.000000))
			{
				ret = false;
			}
			else if (Convert.ToInt64(timp017beamforming_micgating_gating_gate_ratio * (decimal)1000.000000) % Convert.ToInt64((decimal)500.000000) != 0 && timp017beamforming_micgating_gating_gate_ratio != (decimal)50.000000)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Range 100..8000 thousandths with a step of 100, which means 0.1 to 8 in tenths. The
		/// default 0.3 gives 300 and is accepted.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_HOLD_TIME(decimal timp017beamforming_micgating_gating_hold_time)
		{
			bool ret = true;
			if (Convert.ToInt64(timp017beamforming_micgating_gating_hold_time * (decimal)1000.000000) < Convert.ToInt64((decimal)100.000000) || Convert.ToInt64(timp017beamforming_micgating_gating_hold_time * (decimal)1000.000000) > Convert.ToInt64((decimal)8000.000000))
			{
				ret = false;
			}
			else if (Convert.ToInt64(timp017beamforming_micgating_gating_hold_time * (decimal)1000.000000) % Convert.ToInt64((decimal)100.000000) != 0 && timp017beamforming_micgating_gating_hold_time != (decimal)8.000000)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Accepts 1..3, matching the setter's clamp, so a clamped value always passes.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_DECAY_RATE(byte timp017beamforming_micgating_gating_decay_rate)
		{
			bool ret = true;
			if (timp017beamforming_micgating_gating_decay_rate < 0x01 || timp017beamforming_micgating_gating_decay_rate > 0x03)
			{
				ret = false;
			}
			else if ((timp017beamforming_micgating_gating_decay_rate - 1) % 1 != 0 && timp017beamforming_micgating_gating_decay_rate != 3)
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Rejects null and any string with one or more characters, so only "" passes.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicGATING_GATING_STATUS(string timp017beamforming_micgating_gating_status)
		{
			bool ret = true;
			if ( timp017beamforming_micgating_gating_status == null || timp017beamforming_micgating_gating_status.Length < 0x00 || timp017beamforming_micgating_gating_status.Length > 0x00 )
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Accepts 0 through 0xffffff00, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			if (id < 0x00 || id > 0xffffff00)
			{
				ret = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Accepts any non-null string of up to 255 characters, including the empty string.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			if ( rmrlabel == null || rmrlabel.Length < 0x00 || rmrlabel.Length > 0xff )
			{
				ret = false;
			}

			return ret;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			if ( rmrtype == null || rmrtype.Length < 0x00 || rmrtype.Length > 0xff )
			{
				ret = false;
			}

			return ret;
		}
		#endregion
	
		#region INotifyPropertyChanged Members
		/// <summary>
		/// Raised from every property setter through OnPropertyChanged, carrying that property's
		/// name.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is true. The name
		/// passed is the exact public property name, which binding code matches against.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
		}

		#endregion

		/// <summary>
		/// Requests sequential field order with 1-byte packing. Holds every per-object setting.
		/// SetValues copies these values and Equals compares them field by field.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017Beamforming_MicGATING
		{
			public byte TIMP017Beamforming_MicGATING_GATING_GROUP;
			public byte TIMP017Beamforming_MicGATING_GATING_NONE;
			public byte TIMP017Beamforming_MicGATING_GATING_MODE;
			public byte TIMP017Beamforming_MicGATING_GATING_CHAIRMAN;
			public byte TIMP017Beamforming_MicGATING_GATING_PA_ADAPT;
			public byte TIMP017Beamforming_MicGATING_GATING_ADAPT_AMB;
			/// <summary>
			/// Decimal fields keep the scale they were given, and that scale shows when the values
			/// are formatted into config lines or macro strings.
			/// </summary>
			public decimal TIMP017Beamforming_MicGATING_GATING_AMB_LEVEL;
			public decimal TIMP017Beamforming_MicGATING_GATING_OFF_ATTEN;
			public decimal TIMP017Beamforming_MicGATING_GATING_GATE_RATIO;
			public decimal TIMP017Beamforming_MicGATING_GATING_HOLD_TIME;
			public byte TIMP017Beamforming_MicGATING_GATING_DECAY_RATE;
			public string TIMP017Beamforming_MicGATING_GATING_STATUS;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
	}
	#endregion
}
