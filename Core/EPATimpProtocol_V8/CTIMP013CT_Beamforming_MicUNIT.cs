/*
 * Keeps one record of three text fields, four byte fields, a numeric ID and two labels in a
 * private struct, and exposes each through a property that validates, sometimes clamps, and raises
 * PropertyChanged. Values come in through the setters, through SetValues when copying another
 * instance, or through SetEPACommandPayload, which parses a fixed-width string;
 * GetEPACommandPayload writes the same seven numbered fields back out in the same order and
 * widths. The static ParameterNumber, MaxParameterSize and PropertyID getters give each field's
 * number, width and ID, and the payload code takes its field widths from them. Notification is
 * gated by the shared _SendNotification flag, which SetSendNotification sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013CT_Beamforming_MicUNIT : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property; the getters and setters read and write these fields
		/// directly, and Equals compares them one by one, so a field added here needs matching code
		/// in each of those places.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1 )]
		private struct STIMP013CT_Beamforming_MicUNIT 
		{
			// Parameter 1
			// ParameterNumber - TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL_ParameterNumber
			// MaxParameterSize - TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize
			// PropertyID - TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL_PropertyID
			public string TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL;
	
			// Parameter 2
			// ParameterNumber - TIMP013CT_Beamforming_MicUNIT_UNIT_SN_ParameterNumber
			// MaxParameterSize - TIMP013CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize
			// PropertyID - TIMP013CT_Beamforming_MicUNIT_UNIT_SN_PropertyID
			public string TIMP013CT_Beamforming_MicUNIT_UNIT_SN;
	
			// Parameter 3
			// ParameterNumber - TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber
			// MaxParameterSize - TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize
			// PropertyID - TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_PropertyID
			public string TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER;
	
			// Parameter 4
			// ParameterNumber - UNIT_SWITCH_ParameterNumber
			// MaxParameterSize - UNIT_SWITCH_MaxParameterSize
			// PropertyID - UNIT_SWITCH_PropertyID
			public byte UNIT_SWITCH;
	
			// Parameter 5
			// ParameterNumber - UNIT_POE_SWITCH_ERROR_ParameterNumber
			// MaxParameterSize - UNIT_POE_SWITCH_ERROR_MaxParameterSize
			// PropertyID - UNIT_POE_SWITCH_ERROR_PropertyID
			public byte UNIT_POE_SWITCH_ERROR;

			// Parameter 6
			// ParameterNumber - UNIT_POE_INJECTOR_ERROR_ParameterNumber
			// MaxParameterSize - UNIT_POE_INJECTOR_ERROR_MaxParameterSize
			// PropertyID - UNIT_POE_INJECTOR_ERROR_PropertyID
			public byte UNIT_POE_INJECTOR_ERROR;

			// Parameter 7
			// ParameterNumber - UNIT_POE_INJECTOR_POWER_ParameterNumber
			// MaxParameterSize - UNIT_POE_INJECTOR_POWER_MaxParameterSize
			// PropertyID - UNIT_POE_INJECTOR_POWER_PropertyID
			public byte UNIT_POE_INJECTOR_POWER;

			// ID
			// ParameterNumber - ID_ParameterNumber
			// MaxParameterSize - ID_MaxParameterSize
			// PropertyID - ID_PropertyID
			public uint ID;

			// RmrLabel
			// ParameterNumber - RmrLabel_ParameterNumber
			// MaxParameterSize - RmrLabel_MaxParameterSize
			// PropertyID - RmrLabel_PropertyID
			public string RmrLabel;

			// RmrType
			// ParameterNumber - RmrType_ParameterNumber
			// MaxParameterSize - RmrType_MaxParameterSize
			// PropertyID - RmrType_PropertyID
			public string RmrType;

		}

		/// <summary>
		/// Being a struct, all its fields start as zero or null until the constructor assigns them.
		/// </summary>
		private STIMP013CT_Beamforming_MicUNIT _TIMP013CT_Beamforming_MicUNIT;

		// Used to store unknown XML nodes
		protected List< XElement > _UnknownNodes = new List< XElement >();
		// Used to store unknown XML attributes
		protected List< XAttribute > _UnknownAttributes = new List< XAttribute >();

		/// <summary>
		/// Checked both in every setter and again in OnPropertyChanged, so setting it false
		/// suppresses all change events from this instance.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// The constructor fills in the strings directly and then sets the rest through
		/// SetDefaultValues.
		/// </summary>
		public CTIMP013CT_Beamforming_MicUNIT()
		{
			// The strings are made non-null here, bypassing the setters, before the virtual
			// SetDefaultValues runs, so even an override that skips them leaves no null in the
			// struct.
			_TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL = String.Empty;
			_TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_SN = String.Empty;
			_TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = String.Empty;
			_TIMP013CT_Beamforming_MicUNIT.RmrLabel = String.Empty;
			_TIMP013CT_Beamforming_MicUNIT.RmrType = String.Empty;

			// Runs while _SendNotification is true, but no handler can be attached yet, so no
			// event reaches anyone.
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor: this() sets defaults first, then every value is copied through the
		/// setters.
		/// </summary>
		public CTIMP013CT_Beamforming_MicUNIT( CTIMP013CT_Beamforming_MicUNIT timp013ct_beamforming_micunit ) : this()
		{
			// A null argument throws NullReferenceException on the first property read inside
			// SetValues.
			SetValues( timp013ct_beamforming_micunit );
		}

		~CTIMP013CT_Beamforming_MicUNIT()
		{
		}

		#region Public Properties

		public string TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL
		{
			get{ return _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL; }
			set
			{
				// A new value is stored only if it differs and passes validation; null or a
				// 33-character string is dropped and the old value stays. The notification below
				// fires in every case, even when nothing was stored.
				if( value != _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL )
				{
					string timp013ct_beamforming_micunit_unit_model = value;

					if( IsValidTIMP013CT_Beamforming_MicUNIT_UNIT_MODEL( timp013ct_beamforming_micunit_unit_model ) )
						_TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL = timp013ct_beamforming_micunit_unit_model;
				}

				if( _SendNotification )
					OnPropertyChanged( "TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL" );
			}
		}

		public string TIMP013CT_Beamforming_MicUNIT_UNIT_SN
		{
			get{ return _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_SN; }
			set
			{
				if( value != _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_SN )
				{
					string timp013ct_beamforming_micunit_unit_sn = value;

					// Same rule as the model setter: null or more than 32 characters is dropped
					// without an error.
					if( IsValidTIMP013CT_Beamforming_MicUNIT_UNIT_SN( timp013ct_beamforming_micunit_unit_sn ) )
						_TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_SN = timp013ct_beamforming_micunit_unit_sn;
				}

				if( _SendNotification )
					OnPropertyChanged( "TIMP013CT_Beamforming_MicUNIT_UNIT_SN" );
			}
		}

		public string TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER
		{
			get{ return _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER; }
			set
			{
				if( value != _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER )
				{
					string timp013ct_beamforming_micunit_unit_pcb_number = value;

					// Same 32-character limit; an empty string is accepted.
					if( IsValidTIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER( timp013ct_beamforming_micunit_unit_pcb_number ) )
						_TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = timp013ct_beamforming_micunit_unit_pcb_number;
				}

				if( _SendNotification )
					OnPropertyChanged( "TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER" );
			}
		}

		public byte UNIT_SWITCH
		{
			get{ return _TIMP013CT_Beamforming_MicUNIT.UNIT_SWITCH; }
			set
			{
				if( value != _TIMP013CT_Beamforming_MicUNIT.UNIT_SWITCH )
				{
					byte unit_switch = value;

					// Values above 1 are clamped to 1 before validation, so assigning 5 stores 1
					// and the clamped value always passes IsValidUNIT_SWITCH.
					if( unit_switch > 1 ) unit_switch = 1;
					if( unit_switch < 0 ) unit_switch = 0;

					if( IsValidUNIT_SWITCH( unit_switch ) )
						_TIMP013CT_Beamforming_MicUNIT.UNIT_SWITCH = unit_switch;
				}

				if( _SendNotification )
					OnPropertyChanged( "UNIT_SWITCH" );
			}
		}

		public byte UNIT_POE_SWITCH_ERROR
		{
			get{ return _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_SWITCH_ERROR; }
			set
			{
				if( value != _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_SWITCH_ERROR )
				{
					byte unit_poe_switch_error = value;

					// Clamped like UNIT_SWITCH, so any input above 1 is stored as 1.
					if( unit_poe_switch_error > 1 ) unit_poe_switch_error = 1;
					if( unit_poe_switch_error < 0 ) unit_poe_switch_error = 0;

					if( IsValidUNIT_POE_SWITCH_ERROR( unit_poe_switch_error ) )
						_TIMP013CT_Beamforming_MicUNIT.UNIT_POE_SWITCH_ERROR = unit_poe_switch_error;
				}

				if( _SendNotification )
					OnPropertyChanged( "UNIT_POE_SWITCH_ERROR" );
			}
		}

		public byte UNIT_POE_INJECTOR_ERROR
		{
			get{ return _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_ERROR; }
			set
			{
				if( value != _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_ERROR )
				{
					byte unit_poe_injector_error = value;

					// Clamped like UNIT_SWITCH, so any input above 1 is stored as 1.
					if( unit_poe_injector_error > 1 ) unit_poe_injector_error = 1;
					if( unit_poe_injector_error < 0 ) unit_poe_injector_error = 0;

					if( IsValidUNIT_POE_INJECTOR_ERROR( unit_poe_injector_error ) )
						_TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_ERROR = unit_poe_injector_error;
				}

				if( _SendNotification )
					OnPropertyChanged( "UNIT_POE_INJECTOR_ERROR" );
			}
		}

		public byte UNIT_POE_INJECTOR_POWER
		{
			get{ return _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_POWER; }
			set
			{
				if( value != _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_POWER )
				{
					byte unit_poe_injector_power = value;

					// Clamped into 15 to 30: 40 becomes 30 and 3 becomes 15. The clamp runs only
					// when the value differs from the stored one, so assigning 0 while 0 is stored
					// leaves 0 in place.
					if( unit_poe_injector_power > 30 ) unit_poe_injector_power = 30;
					if( unit_poe_injector_power < 15 ) unit_poe_injector_power = 15;

					if( IsValidUNIT_POE_INJECTOR_POWER( unit_poe_injector_power ) )
						_TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_POWER = unit_poe_injector_power;
				}

				if( _SendNotification )
					OnPropertyChanged( "UNIT_POE_INJECTOR_POWER" );
			}
		}

		public uint ID
		{
			get{ return _TIMP013CT_Beamforming_MicUNIT.ID; }
			set
			{
				if( value != _TIMP013CT_Beamforming_MicUNIT.ID )
				{
					uint id = value;

					// Values above 4294967040 are clamped down to it, so uint.MaxValue is stored
					// as 4294967040; everything from 0 up to that limit is kept as given.
					if( id > 4294967040 ) id = 4294967040;
					if( id < 0 ) id = 0;

					if( IsValidID( id ) )
						_TIMP013CT_Beamforming_MicUNIT.ID = id;
				}

				if( _SendNotification )
					OnPropertyChanged( "ID" );
			}
		}

		public string RmrLabel
		{
			get{ return _TIMP013CT_Beamforming_MicUNIT.RmrLabel; }
			set
			{
				if( value != _TIMP013CT_Beamforming_MicUNIT.RmrLabel )
				{
					string rmrlabel = value;

					// Labels may be up to 255 characters, not the 32 allowed for the three text
					// fields above.
					if( IsValidRmrLabel( rmrlabel ) )
						_TIMP013CT_Beamforming_MicUNIT.RmrLabel = rmrlabel;
				}

				if( _SendNotification )
					OnPropertyChanged( "RmrLabel" );
			}
		}

		public string RmrType
		{
			get{ return _TIMP013CT_Beamforming_MicUNIT.RmrType; }
			set
			{
				if( value != _TIMP013CT_Beamforming_MicUNIT.RmrType )
				{
					string rmrtype = value;

					if( IsValidRmrType( rmrtype ) )
						_TIMP013CT_Beamforming_MicUNIT.RmrType = rmrtype;
				}

				if( _SendNotification )
					OnPropertyChanged( "RmrType" );
			}
		}

		#endregion

		/// <summary>
		/// Each field has three getters: its number in the payload, its fixed width in characters
		/// there, and its property ID. The three text fields are 32 characters wide.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL_ParameterNumber { get { return 1; } }
		public static uint TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize { get { return 32; } }
		public static uint TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL_PropertyID { get { return 3122; } }

		public static uint TIMP013CT_Beamforming_MicUNIT_UNIT_SN_ParameterNumber { get { return 2; } }
		public static uint TIMP013CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize { get { return 32; } }
		public static uint TIMP013CT_Beamforming_MicUNIT_UNIT_SN_PropertyID { get { return 3123; } }

		public static uint TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return 3; } }
		public static uint TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return 32; } }
		public static uint TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_PropertyID { get { return 3124; } }

		/// <summary>
		/// The four byte fields each take 6 characters in the payload.
		/// </summary>
		public static uint UNIT_SWITCH_ParameterNumber { get { return 4; } }
		public static uint UNIT_SWITCH_MaxParameterSize { get { return 6; } }
		public static uint UNIT_SWITCH_PropertyID { get { return 3125; } }

		public static uint UNIT_POE_SWITCH_ERROR_ParameterNumber { get { return 5; } }
		public static uint UNIT_POE_SWITCH_ERROR_MaxParameterSize { get { return 6; } }
		public static uint UNIT_POE_SWITCH_ERROR_PropertyID { get { return 3126; } }

		public static uint UNIT_POE_INJECTOR_ERROR_ParameterNumber { get { return 6; } }
		public static uint UNIT_POE_INJECTOR_ERROR_MaxParameterSize { get { return 6; } }
		public static uint UNIT_POE_INJECTOR_ERROR_PropertyID { get { return 3127; } }

		public static uint UNIT_POE_INJECTOR_POWER_ParameterNumber { get { return 7; } }
		public static uint UNIT_POE_INJECTOR_POWER_MaxParameterSize { get { return 6; } }
		public static uint UNIT_POE_INJECTOR_POWER_PropertyID { get { return 3128; } }

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and width 0 and are not written to or
		/// read from the command payload.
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

		public virtual void SetDefaultValues()
		{
			// Assigned through the setters, so each raises PropertyChanged. The zeroed struct
			// already holds 0 for power, so assigning 0 skips the 15 to 30 clamp and power stays 0
			// here, which IsValid rejects until a value in range is set.
			TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL = "";
			TIMP013CT_Beamforming_MicUNIT_UNIT_SN = "";
			TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = "";
			UNIT_SWITCH = 0;
			UNIT_POE_SWITCH_ERROR = 0;
			UNIT_POE_INJECTOR_ERROR = 0;
			UNIT_POE_INJECTOR_POWER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues( CTIMP013CT_Beamforming_MicUNIT timp013ct_beamforming_micunit )
		{
			// Each value goes through the target's setter, so it is validated and clamped again
			// and raises its own PropertyChanged unless notifications are off.
			TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL = timp013ct_beamforming_micunit.TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL;
			TIMP013CT_Beamforming_MicUNIT_UNIT_SN = timp013ct_beamforming_micunit.TIMP013CT_Beamforming_MicUNIT_UNIT_SN;
			TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = timp013ct_beamforming_micunit.TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER;
			UNIT_SWITCH = timp013ct_beamforming_micunit.UNIT_SWITCH;
			UNIT_POE_SWITCH_ERROR = timp013ct_beamforming_micunit.UNIT_POE_SWITCH_ERROR;
			UNIT_POE_INJECTOR_ERROR = timp013ct_beamforming_micunit.UNIT_POE_INJECTOR_ERROR;
			UNIT_POE_INJECTOR_POWER = timp013ct_beamforming_micunit.UNIT_POE_INJECTOR_POWER;
			ID = timp013ct_beamforming_micunit.ID;
			RmrLabel = timp013ct_beamforming_micunit.RmrLabel;
			RmrType = timp013ct_beamforming_micunit.RmrType;
		}

		/// <summary>
		/// Returns false for null or any object that is not this type; otherwise compares the
		/// struct fields directly, with strings compared by value, and stops at the first
		/// difference.
		/// </summary>
		public override bool Equals( object other ) 
		{
			if( other is CTIMP013CT_Beamforming_MicUNIT )
			{
				if( _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL != ((CTIMP013CT_Beamforming_MicUNIT)other)._TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL )
					return false;

				if( _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_SN != ((CTIMP013CT_Beamforming_MicUNIT)other)._TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_SN )
					return false;

				if( _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER != ((CTIMP013CT_Beamforming_MicUNIT)other)._TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER )
					return false;

				if( _TIMP013CT_Beamforming_MicUNIT.UNIT_SWITCH != ((CTIMP013CT_Beamforming_MicUNIT)other)._TIMP013CT_Beamforming_MicUNIT.UNIT_SWITCH )
					return false;

				if( _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_SWITCH_ERROR != ((CTIMP013CT_Beamforming_MicUNIT)other)._TIMP013CT_Beamforming_MicUNIT.UNIT_POE_SWITCH_ERROR )
					return false;

				if( _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_ERROR != ((CTIMP013CT_Beamforming_MicUNIT)other)._TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_ERROR )
					return false;

				if( _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_POWER != ((CTIMP013CT_Beamforming_MicUNIT)other)._TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_POWER )
					return false;

				if( _TIMP013CT_Beamforming_MicUNIT.ID != ((CTIMP013CT_Beamforming_MicUNIT)other)._TIMP013CT_Beamforming_MicUNIT.ID )
					return false;

				if( _TIMP013CT_Beamforming_MicUNIT.RmrLabel != ((CTIMP013CT_Beamforming_MicUNIT)other)._TIMP013CT_Beamforming_MicUNIT.RmrLabel )
					return false;

				if( _TIMP013CT_Beamforming_MicUNIT.RmrType != ((CTIMP013CT_Beamforming_MicUNIT)other)._TIMP013CT_Beamforming_MicUNIT.RmrType )
					return false;


				return true;
			}

    		return false;
		}

		public override int GetHashCode() 
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The checks run in field order. The first field that fails returns false, and true is
		/// returned only when every field passes.
		/// </summary>
		public virtual bool IsValid()
		{
			// Check TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL
			if( !IsValidTIMP013CT_Beamforming_MicUNIT_UNIT_MODEL( _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL ) ) return false;

			// Check TIMP013CT_Beamforming_MicUNIT_UNIT_SN
			if( !IsValidTIMP013CT_Beamforming_MicUNIT_UNIT_SN( _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_SN ) ) return false;

			// Check TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER
			if( !IsValidTIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER( _TIMP013CT_Beamforming_MicUNIT.TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER ) ) return false;

			// Check UNIT_SWITCH
			if( !IsValidUNIT_SWITCH( _TIMP013CT_Beamforming_MicUNIT.UNIT_SWITCH ) ) return false;

			// Check UNIT_POE_SWITCH_ERROR
			if( !IsValidUNIT_POE_SWITCH_ERROR( _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_SWITCH_ERROR ) ) return false;

			// Check UNIT_POE_INJECTOR_ERROR
			if( !IsValidUNIT_POE_INJECTOR_ERROR( _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_ERROR ) ) return false;

			// Check UNIT_POE_INJECTOR_POWER
			if( !IsValidUNIT_POE_INJECTOR_POWER( _TIMP013CT_Beamforming_MicUNIT.UNIT_POE_INJECTOR_POWER ) ) return false;

			// Check ID
			if( !IsValidID( _TIMP013CT_Beamforming_MicUNIT.ID ) ) return false;

			// Check RmrLabel
			if( !IsValidRmrLabel( _TIMP013CT_Beamforming_MicUNIT.RmrLabel ) ) return false;

			// Check RmrType
			if( !IsValidRmrType( _TIMP013CT_Beamforming_MicUNIT.RmrType ) ) return false;

       		return true;
		}

		/// <summary>
		/// Builds the prefix from 17 and the ID, so ID 5 gives "17,5,", and hands it to the virtual
		/// overload; the overload's body here leaves configString as it was.
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString )
		{
			string configBeginning = String.Format("{0},{1},", 17, ID);

			GetEPAConfigString( configBeginning, ref configString );
		}

		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
		}

		/// <summary>
		/// Replaces configString outright rather than appending; ID 5 gives "17,5" with no trailing
		/// comma, unlike the prefix built above.
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			configString = String.Format("{0},{1}", 17, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output is cleared first, so a caller never sees its earlier contents after this
			// call.
			macrostring = String.Empty;

			string macroBeginning = String.Format( "{0},{1},{2},",prefix, subBlockNumber, parameterNumber );

			if ( subBlockNumber == 17 )
			{
				switch ( parameterNumber )
				{
					case 1:
					{
						break;
					}
					case 2:
					{
						break;
					}
					case 3:
					{
						break;
					}
					case 4:
					{
						break;
					}
					case 5:
					{
						break;
					}
					case 6:
					{
						break;
					}
					case 7:
					{
						break;
					}
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the widths of the seven payload fields plus the zero-width ID:
			// 32+32+32+6+6+6+6+0 gives 120, written back as the string "120".
			uint length = TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize + TIMP013CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize + TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize + UNIT_SWITCH_MaxParameterSize + UNIT_POE_SWITCH_ERROR_MaxParameterSize + UNIT_POE_INJECTOR_ERROR_MaxParameterSize + UNIT_POE_INJECTOR_POWER_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = String.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// This appends to whatever the caller already put in payload. The strings
			// are padded with NUL characters to their fixed widths, and the four numbers follow in wire order.
			payload += TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL.PadRight((int)TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize, '\0');

			payload += TIMP013CT_Beamforming_MicUNIT_UNIT_SN.PadRight((int)TIMP013CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize, '\0');

			payload += TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');

			// Each number is handed to the helper with its 6-character width and its decimal digit
			// count, so a power of 24 is passed with digit count 2.
			payload += C1Packet.ConvertNumberToString( UNIT_SWITCH, UNIT_SWITCH_MaxParameterSize, UNIT_SWITCH.ToString().Length);

			payload += C1Packet.ConvertNumberToString( UNIT_POE_SWITCH_ERROR, UNIT_POE_SWITCH_ERROR_MaxParameterSize, UNIT_POE_SWITCH_ERROR.ToString().Length);

			payload += C1Packet.ConvertNumberToString( UNIT_POE_INJECTOR_ERROR, UNIT_POE_INJECTOR_ERROR_MaxParameterSize, UNIT_POE_INJECTOR_ERROR.ToString().Length);

			payload += C1Packet.ConvertNumberToString( UNIT_POE_INJECTOR_POWER, UNIT_POE_INJECTOR_POWER_MaxParameterSize, UNIT_POE_INJECTOR_POWER.ToString().Length);
		}

		/// <summary>
		/// Reads the fields in the same order and widths that GetEPACommandPayload writes; a
		/// payload shorter than 96 characters makes Substring throw ArgumentOutOfRangeException.
		/// </summary>
		public virtual void SetEPACommandPayload( string payload)
		{
			int startIndex = 0;

			// Trim removes NUL characters from both ends, so the padding added on output comes off
			// here.
			TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL = payload.Substring(startIndex, (int)TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');
			startIndex = startIndex + (int)TIMP013CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize;

			TIMP013CT_Beamforming_MicUNIT_UNIT_SN = payload.Substring(startIndex, (int)TIMP013CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize).Trim('\0');
			startIndex = startIndex + (int)TIMP013CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize;

			TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = payload.Substring(startIndex, (int)TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');
			startIndex = startIndex + (int)TIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize;

			// When this runs startIndex is 96, past the three text fields; it is passed by ref so
			// the helper can move it along for the next number. Values go through the setters, so
			// a power read as 40 is stored as 30.
			UNIT_SWITCH = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref startIndex, UNIT_SWITCH_MaxParameterSize ));

			UNIT_POE_SWITCH_ERROR = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref startIndex, UNIT_POE_SWITCH_ERROR_MaxParameterSize ));

			UNIT_POE_INJECTOR_ERROR = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref startIndex, UNIT_POE_INJECTOR_ERROR_MaxParameterSize ));

			UNIT_POE_INJECTOR_POWER = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref startIndex, UNIT_POE_INJECTOR_POWER_MaxParameterSize ));
		}

		/// <summary>
		/// Calling it with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
		{
			_SendNotification = send;

		}

		#region Helper Functions

		protected bool IsValidTIMP013CT_Beamforming_MicUNIT_UNIT_MODEL(string timp013ct_beamforming_micunit_unit_model)
		{
			bool success = true;

			// Null fails and anything over 32 characters fails; an empty string passes.
			if( timp013ct_beamforming_micunit_unit_model == null )
				success = false;
			else if( timp013ct_beamforming_micunit_unit_model.Length < 0 )
				success = false;
			else if( timp013ct_beamforming_micunit_unit_model.Length > 32 )
				success = false;

			return success;
		}
	
		protected bool IsValidTIMP013CT_Beamforming_MicUNIT_UNIT_SN(string timp013ct_beamforming_micunit_unit_sn)
		{
			bool success = true;

			if( timp013ct_beamforming_micunit_unit_sn == null )
				success = false;
			else if( timp013ct_beamforming_micunit_unit_sn.Length < 0 )
				success = false;
			else if( timp013ct_beamforming_micunit_unit_sn.Length > 32 )
				success = false;

			return success;
		}
	
		protected bool IsValidTIMP013CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER(string timp013ct_beamforming_micunit_unit_pcb_number)
		{
			bool success = true;

			if( timp013ct_beamforming_micunit_unit_pcb_number == null )
				success = false;
			else if( timp013ct_beamforming_micunit_unit_pcb_number.Length < 0 )
				success = false;
			else if( timp013ct_beamforming_micunit_unit_pcb_number.Length > 32 )
				success = false;

			return success;
		}
	
		/// <summary>
		/// Accepts only 0 and 1, the range the setter clamps to.
		/// </summary>
		protected bool IsValidUNIT_SWITCH(byte unit_switch)
		{
			bool success = true;

			if( unit_switch < 0 )
				success = false;
			else if( unit_switch > 1 )
				success = false;
			else if( (unit_switch - 0) % 1 != 0 && unit_switch != 1 )
				success = false;

			return success;
		}
	
		protected bool IsValidUNIT_POE_SWITCH_ERROR(byte unit_poe_switch_error)
		{
			bool success = true;

			if( unit_poe_switch_error < 0 )
				success = false;
			else if( unit_poe_switch_error > 1 )
				success = false;
			else if( (unit_poe_switch_error - 0) % 1 != 0 && unit_poe_switch_error != 1 )
				success = false;

			return success;
		}
	
		protected bool IsValidUNIT_POE_INJECTOR_ERROR(byte unit_poe_injector_error)
		{
			bool success = true;

			if( unit_poe_injector_error < 0 )
				success = false;
			else if( unit_poe_injector_error > 1 )
				success = false;
			else if( (unit_poe_injector_error - 0) % 1 != 0 && unit_poe_injector_error != 1 )
				success = false;

			return success;
		}
	
		/// <summary>
		/// Accepts 15 through 30 inclusive, so 0 and 31 both fail.
		/// </summary>
		protected bool IsValidUNIT_POE_INJECTOR_POWER(byte unit_poe_injector_power)
		{
			bool success = true;

			if( unit_poe_injector_power < 15 )
				success = false;
			else if( unit_poe_injector_power > 30 )
				success = false;
			else if( (unit_poe_injector_power - 15) % 1 != 0 && unit_poe_injector_power != 30 )
				success = false;

			return success;
		}
	
		/// <summary>
		/// Accepts any value up to 4294967040, matching the setter's clamp.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool success = true;

			if( id < 0 )
				success = false;
			else if( id > 4294967040 )
				success = false;
			else if( (id - 0) % 1 != 0 && id != 4294967040 )
				success = false;

			return success;
		}
	
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool success = true;

			// Null fails and anything over 255 characters fails; an empty string passes.
			if( rmrlabel == null )
				success = false;
			else if( rmrlabel.Length < 0 )
				success = false;
			else if( rmrlabel.Length > 255 )
				success = false;

			return success;
		}
	
		protected bool IsValidRmrType(string rmrtype)
		{
			bool success = true;

			// Same 255-character limit as RmrLabel.
			if( rmrtype == null )
				success = false;
			else if( rmrtype.Length < 0 )
				success = false;
			else if( rmrtype.Length > 255 )
				success = false;

			return success;
		}
	

		#endregion

		/// <summary>
		/// Event raised whenever data in class changes.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		protected virtual void OnPropertyChanged( string name)
		{
			// Checking _SendNotification here as well as in the setters means a call from any
			// other path is also silenced while notifications are off.
			if(PropertyChanged != null && _SendNotification == true)
				PropertyChanged( this, new PropertyChangedEventArgs( name));
		}	
		
	}
}
