/*
 * Keeps six slot settings (a name, an RF channel number, a tour mode, a key, an output mute value
 * and an output level) together with an ID and two Rmr strings in one private struct. Each setting
 * is exposed through a property whose setter clamps numbers into range, checks the result with a
 * matching validator, and raises PropertyChanged. Static properties give each setting a parameter
 * number, a maximum width and a property ID. The EPA methods use those values to turn the settings
 * into config lines, macro strings and a fixed-width command payload. GetEPACommandPayload and
 * SetEPACommandPayload must walk the six settings in the same order, and the _SendNotification
 * flag, changed through SetSendNotification, gates every change notification.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel.DataAnnotations;
using PelreTix;
using System.CodeDom;
using System.Security.Cryptography;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// All instance state lives in the _TIMP014D20Microphone_ExpSLOT1 struct field, and every write
	/// to it in this class goes through a property setter, so the clamps and validators below hold
	/// for each stored value.
	/// </summary>
	public class CTIMP014D20Microphone_ExpSLOT1 : System.ComponentModel.INotifyPropertyChanged
	{
		#region Constructor, Destructor

		/// <summary>
		/// The struct's string fields are set to String.Empty rather than left null, and its
		/// numeric fields stay at their zero default, before SetDefaultValues runs through the
		/// setters. SetDefaultValues is virtual, so a derived override runs here before the derived
		/// constructor's own body. No handler can be attached yet, so any notifications raised
		/// during construction reach nobody.
		/// </summary>
		public CTIMP014D20Microphone_ExpSLOT1()
		{
			_TIMP014D20Microphone_ExpSLOT1 = new STIMP014D20Microphone_ExpSLOT1();
			_TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME = String.Empty;
			_TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY = String.Empty;
			_TIMP014D20Microphone_ExpSLOT1.RmrLabel = String.Empty;
			_TIMP014D20Microphone_ExpSLOT1.RmrType = String.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Starts from the defaults through this() and then copies every field through the setters,
		/// so each copied value is clamped and validated again. A null argument throws
		/// NullReferenceException on the first property read inside SetValues.
		/// </summary>
		public CTIMP014D20Microphone_ExpSLOT1( CTIMP014D20Microphone_ExpSLOT1 timp014d20microphone_expslot1 )
		: this()
		{
			SetValues( timp014d20microphone_expslot1 );
		}

		~CTIMP014D20Microphone_ExpSLOT1()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Every setter follows one pattern. A value equal to the stored one is skipped; otherwise
		/// it is clamped, validated, and stored only if it passes. PropertyChanged is raised
		/// whenever notifications are on, even if nothing changed or the value was rejected. For
		/// the name, null or a string longer than 11 characters is rejected rather than cut, so the
		/// old name stays.
		/// </summary>
		public string TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME
		{
			get { return _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME; }
			set
			{
				if( value != _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME )
				{
					string timp014d20microphone_expslot1_slot1_name = value;

					if( IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_NAME( timp014d20microphone_expslot1_slot1_name ) )
					{
						_TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME = timp014d20microphone_expslot1_slot1_name;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME" );
				}
			}
		}

		public byte TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM
		{
			get { return _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM; }
			set
			{
				if( value != _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM )
				{
					byte timp014d20microphone_expslot1_slot1_rf_chan_num = value;

					// The clamp runs before the validator, so out-of-range input is pulled back
					// instead of being refused: setting 20 stores 16, while values 0 to 16 pass
					// unchanged.
					if (timp014d20microphone_expslot1_slot1_rf_chan_num > 16) 
						timp014d20microphone_expslot1_slot1_rf_chan_num = 16;
					if (timp014d20microphone_expslot1_slot1_rf_chan_num < 0) 
						timp014d20microphone_expslot1_slot1_rf_chan_num = 0;

					if( IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM( timp014d20microphone_expslot1_slot1_rf_chan_num ) )
					{
						_TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = timp014d20microphone_expslot1_slot1_rf_chan_num;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM" );
				}
			}
		}

		public byte TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE
		{
			get { return _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE; }
			set
			{
				if( value != _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE )
				{
					byte timp014d20microphone_expslot1_slot1_tour_mode = value;

					// Clamps into 0..2, so setting 7 stores 2 rather than leaving the old value in
					// place.
					if (timp014d20microphone_expslot1_slot1_tour_mode > 2) 
						timp014d20microphone_expslot1_slot1_tour_mode = 2;
					if (timp014d20microphone_expslot1_slot1_tour_mode < 0) 
						timp014d20microphone_expslot1_slot1_tour_mode = 0;

					if( IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE( timp014d20microphone_expslot1_slot1_tour_mode ) )
					{
						_TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = timp014d20microphone_expslot1_slot1_tour_mode;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE" );
				}
			}
		}

		public string TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY
		{
			get { return _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY; }
			set
			{
				// Same rule as the name but with a 33-character limit; an empty key is accepted,
				// while null or a longer key leaves the stored key unchanged.
				if( value != _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY )
				{
					string timp014d20microphone_expslot1_slot1_key = value;

					if( IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_KEY( timp014d20microphone_expslot1_slot1_key ) )
					{
						_TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY = timp014d20microphone_expslot1_slot1_key;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY" );
				}
			}
		}

		public byte TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE
		{
			get { return _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE; }
			set
			{
				if( value != _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE )
				{
					byte timp014d20microphone_expslot1_slot1_output_mute = value;

					// Clamps into 0..2 like the tour mode, so setting 9 stores 2.
					if (timp014d20microphone_expslot1_slot1_output_mute > 2) 
						timp014d20microphone_expslot1_slot1_output_mute = 2;
					if (timp014d20microphone_expslot1_slot1_output_mute < 0) 
						timp014d20microphone_expslot1_slot1_output_mute = 0;

					if( IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE( timp014d20microphone_expslot1_slot1_output_mute ) )
					{
						_TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = timp014d20microphone_expslot1_slot1_output_mute;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE" );
				}
			}
		}

		public short TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL
		{
			get { return _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL; }
			set
			{
				if( value != _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL )
				{
					short timp014d20microphone_expslot1_slot1_output_level = value;

					// The output level is the only signed setting. It is clamped into -100..0, so
					// -150 stores -100 and 5 stores 0.
					if (timp014d20microphone_expslot1_slot1_output_level > 0) 
						timp014d20microphone_expslot1_slot1_output_level = 0;
					if (timp014d20microphone_expslot1_slot1_output_level < -100) 
						timp014d20microphone_expslot1_slot1_output_level = -100;

					if( IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL( timp014d20microphone_expslot1_slot1_output_level ) )
					{
						_TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = timp014d20microphone_expslot1_slot1_output_level;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL" );
				}
			}
		}


		public UInt32 ID
		{
			get { return _TIMP014D20Microphone_ExpSLOT1.ID; }
			set
			{

				if( value != _TIMP014D20Microphone_ExpSLOT1.ID )
				{
					UInt32 id = value;

					// Values above 4294967040 are clamped down to it, so UInt32.MaxValue is stored
					// as 4294967040.
					if (id > 4294967040) 
						id = 4294967040;
					if (id < 0) 
						id = 0;

					if( IsValidID( id ) )
					{
						_TIMP014D20Microphone_ExpSLOT1.ID = id;
					}
				}

				if ( _SendNotification )
				{
					OnPropertyChanged( "ID" );
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP014D20Microphone_ExpSLOT1.RmrLabel; }
			set
			{
				// RmrLabel and RmrType accept any non-null string of up to 255 characters. Neither
				// is written by the config, macro or payload methods.
				if( value != _TIMP014D20Microphone_ExpSLOT1.RmrLabel )
				{
					string rmrlabel = value;

					if( IsValidRmrLabel( rmrlabel ) )
					{
						_TIMP014D20Microphone_ExpSLOT1.RmrLabel = rmrlabel;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "RmrLabel" );
				}
			}
		}

		public string RmrType
		{
			get { return _TIMP014D20Microphone_ExpSLOT1.RmrType; }
			set
			{
				if( value != _TIMP014D20Microphone_ExpSLOT1.RmrType )
				{
					string rmrtype = value;

					if( IsValidRmrType( rmrtype ) )
					{
						_TIMP014D20Microphone_ExpSLOT1.RmrType = rmrtype;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "RmrType" );
				}
			}
		}



		#endregion

		#region Constants

		/// <summary>
		/// The parameter numbers 1 to 6 are written into config lines and matched by the switch in
		/// GetEPAMacroString. A change here must stay in step with that switch.
		/// </summary>
		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME_ParameterNumber
		{
			get { return 1; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize
		{
			// This is the width of the name field in the command payload, and it matches the
			// 11-character limit in the name's validator.
			get { return 11; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME_PropertyID
		{
			get { return 0x093A; }  
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_ParameterNumber
		{
			get { return 2; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_PropertyID
		{
			get { return 0x093B; }  
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_PropertyID
		{
			get { return 0x093C; }  
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY_ParameterNumber
		{
			get { return 4; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize
		{
			// The key takes 33 characters in the payload, the same limit its validator enforces.
			get { return 33; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY_PropertyID
		{
			get { return 0x093D; }  
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_ParameterNumber
		{
			get { return 5; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_PropertyID
		{
			get { return 0x093E; }  
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_ParameterNumber
		{
			get { return 6; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize
		{
			// The output level gets 8 characters in the payload, while the other numeric settings
			// get 3 each.
			get { return 8; }
		}

		public static uint TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_PropertyID
		{
			get { return 0x093F; }  
		}


		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and width 0. They add nothing to the
		/// payload length and take no place in the payload itself.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 0x00001568; }
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get { return 0x00010002; }
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrType_PropertyID
		{
			get { return 0x00010003; }
		}
		#endregion
		
		#region Methods

		/// <summary>
		/// Assigns through the setters, so each default passes the same clamp and validation as any
		/// other value and raises a notification when notifications are enabled.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME = 				"";
			TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = 				0;
			TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = 				0;
			TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY = 				"";
			TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = 				0;
			TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = 				0;
			
			ID = 0;
			RmrLabel = "";
			RmrType = "";

		}
		/// <summary>
		/// Copies the nine values in field order through the setters. The source's values were
		/// already clamped, so they are stored as they are, and one notification per property is
		/// raised when enabled.
		/// </summary>
		public void SetValues( CTIMP014D20Microphone_ExpSLOT1 timp014d20microphone_expslot1 )
		{
			TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME =	timp014d20microphone_expslot1.TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME;
			TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM =	timp014d20microphone_expslot1.TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM;
			TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE =	timp014d20microphone_expslot1.TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE;
			TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY =	timp014d20microphone_expslot1.TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY;
			TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE =	timp014d20microphone_expslot1.TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE;
			TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL =	timp014d20microphone_expslot1.TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL;

			
			ID = timp014d20microphone_expslot1.ID;
			RmrLabel = timp014d20microphone_expslot1.RmrLabel;
			RmrType = timp014d20microphone_expslot1.RmrType;

		}

		/// <summary>
		/// Compares all nine values, with strings compared by content through ==. Returns false for
		/// null or any other type, because the is check fails before any cast runs.
		/// </summary>
		public override bool Equals(Object other)
		{
			return
				other is CTIMP014D20Microphone_ExpSLOT1 &&
				TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME ==	((CTIMP014D20Microphone_ExpSLOT1)other).TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME &&
				TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM ==	((CTIMP014D20Microphone_ExpSLOT1)other).TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM &&
				TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE ==	((CTIMP014D20Microphone_ExpSLOT1)other).TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE &&
				TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY ==	((CTIMP014D20Microphone_ExpSLOT1)other).TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY &&
				TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE ==	((CTIMP014D20Microphone_ExpSLOT1)other).TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE &&
				TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL ==	((CTIMP014D20Microphone_ExpSLOT1)other).TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL &&
				ID == ((CTIMP014D20Microphone_ExpSLOT1)other).ID &&
				RmrLabel == ((CTIMP014D20Microphone_ExpSLOT1)other).RmrLabel &&
				RmrType == ((CTIMP014D20Microphone_ExpSLOT1)other).RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Reads the raw struct fields rather than the properties and joins the validator results
		/// with ||. It returns true as soon as one field passes and evaluates no further fields
		/// after that.
		/// </summary>
		public virtual bool IsValid()
		{
			return
			IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_NAME( _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME ) ||
			IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM( _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM ) ||
			IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE( _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE ) ||
			IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_KEY( _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY ) ||
			IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE( _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE ) ||
			IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL( _TIMP014D20Microphone_ExpSLOT1.TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL ) ||
			IsValidID( _TIMP014D20Microphone_ExpSLOT1.ID ) ||
			IsValidRmrLabel( _TIMP014D20Microphone_ExpSLOT1.RmrLabel ) ||
			IsValidRmrType( _TIMP014D20Microphone_ExpSLOT1.RmrType );
		}

		/// <summary>
		/// Builds the prefix "6,&lt;ID&gt;," from the same 0x06 used on each line and the stored
		/// ID, then delegates to the overload below.
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString )
		{
			string configBeginning = string.Format( "{0},{1},", (UInt16)0x06, ID );
			GetEPAConfigString( configBeginning, ref configString );
		}
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Each line is the prefix, then 6, the parameter number and the value, ending in CR
			// LF. With ID 5 and name "Mic" the first line is "6,5,6,1,Mic". Text is appended, so a
			// caller wanting a fresh result must clear configString first; ID and the Rmr strings
			// get no line of their own.
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x06, TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME_ParameterNumber, TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME );
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x06, TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_ParameterNumber, TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM );
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x06, TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_ParameterNumber, TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE );
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x06, TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY_ParameterNumber, TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY );
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x06, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_ParameterNumber, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE );
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x06, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_ParameterNumber, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL );
		}

		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Overwrites configString instead of appending to it, so ID 5 gives exactly "6,5".
			configString = string.Format( "{0},{1}", (UInt16)0x06, ID );
		}

		public virtual void GetEPAMacroString( String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
		{
			// Cleared first, so a sub-block other than 0x06, or a parameter number outside 1 to 6,
			// leaves an empty string.
			macrostring = string.Empty;
			string mask = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );

			if ( subBlockNumber == 0x06 )
			{
				switch ( parameterNumber )
				{
					// Only the prefix and the value are emitted; for example, prefix "P",
					// sub-block 6, parameter 2 and channel 3 give "P,3".
					case 1:	macrostring = string.Format ( "{0},{1}", prefix, TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME ); break;
					case 2:	macrostring = string.Format ( "{0},{1}", prefix, TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM ); break;
					case 3:	macrostring = string.Format ( "{0},{1}", prefix, TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE ); break;
					case 4:	macrostring = string.Format ( "{0},{1}", prefix, TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY ); break;
					case 5:	macrostring = string.Format ( "{0},{1}", prefix, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE ); break;
					case 6:	macrostring = string.Format ( "{0},{1}", prefix, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL ); break;
				}
			}
		}

		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// Sums the fixed widths: 11 + 3 + 3 + 33 + 3 + 8 + 0 = 61, returned as the text "61".
			// The result depends only on constants, never on the stored values.
			UInt32 calculatedPayloadLength =
				TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize +
				TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize +
				TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize +
				TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize +
				TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize +
				TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format( "{0}", calculatedPayloadLength );
		}

		/// <summary>
		/// Fields are appended in parameter order. Numbers go through
		/// C1Packet.ConvertNumberToString with their MaxParameterSize width, while name and key are
		/// padded with NUL to their MaxParameterSize width. SetEPACommandPayload reads the fields back in this same order.
		/// </summary>
		public virtual void GetEPACommandPayload( ref string payload )
		{
			// The setter keeps the name at 11 characters or fewer, so PadRight yields exactly 11
			// characters; "Mic" becomes "Mic" followed by eight NUL characters. The result is
			// appended, so whatever payload already holds stays in front.
			payload += TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME.PadRight( (int)TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize, '\0' );
			// The third argument is the length of the value's decimal text: 2 for channel 16, and
			// 4 for output level -100 because the minus sign counts.
			payload += C1Packet.ConvertNumberToString( TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM, TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize, TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE, TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize, TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE.ToString().Length );
			payload += TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY.PadRight( (int)TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize, '\0' );
			payload += C1Packet.ConvertNumberToString( TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL.ToString().Length );
		}


		public virtual void SetEPACommandPayload( string payload )
		{
			// The payload has no separators, so index must advance by exactly each field's width,
			// in the order GetEPACommandPayload wrote them. A payload shorter than those widths
			// makes Substring throw ArgumentOutOfRangeException.
			int index = 0;
			// Trim('\0') strips NUL padding from both ends before the text reaches the setter,
			// which still rejects anything longer than 11 characters.
			TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME = payload.Substring( index, (int)TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize ).Trim( '\0' );
			index += (int)TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize;
			// The numeric fields pass index to ConvertStringToNumber by ref, while the two string
			// fields advance it here by their own width.
			TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize ) );
			TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize ) );
			TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY = payload.Substring( index, (int)TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize ).Trim( '\0' );
			index += (int)TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize;
			TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize ) );
			// Parsed numbers reach the setters, so a value that fits a byte but exceeds a limit is
			// clamped; for example, a channel of 40 becomes 16. Convert.ToByte and Convert.ToInt16
			// throw if a number doesn't fit their type, which stops the parse partway, with
			// earlier fields already set.
			TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = Convert.ToInt16( C1Packet.ConvertStringToNumber( payload, ref index, TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize ) );
		}

		/// <summary>
		/// Setting false stops notifications both in the setters and in OnPropertyChanged; calling
		/// with no argument turns them back on. Changes made while notifications were off are never
		/// announced afterwards.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// An empty name is allowed; only null and names over 11 characters are rejected.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_NAME(string timp014d20microphone_expslot1_slot1_name)
		{
			bool returnValue = true;
			if (timp014d20microphone_expslot1_slot1_name == null || timp014d20microphone_expslot1_slot1_name.Length < 0 || timp014d20microphone_expslot1_slot1_name.Length > 11)
			{
				returnValue = false;
			}
			return returnValue;
		}

		/// <summary>
		/// Accepts channel numbers from 0 to 16 inclusive.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM(byte timp014d20microphone_expslot1_slot1_rf_chan_num)
		{
			bool returnValue = true;
			if (timp014d20microphone_expslot1_slot1_rf_chan_num < 0 || timp014d20microphone_expslot1_slot1_rf_chan_num > 16)
			{
				returnValue = false;
			}
			else
			if ((timp014d20microphone_expslot1_slot1_rf_chan_num % 1) != 0 && timp014d20microphone_expslot1_slot1_rf_chan_num != 16)
			{
				returnValue = false;
			}
			return returnValue;
		}

		/// <summary>
		/// Accepts tour modes from 0 to 2 inclusive.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE(byte timp014d20microphone_expslot1_slot1_tour_mode)
		{
			bool returnValue = true;
			if (timp014d20microphone_expslot1_slot1_tour_mode < 0 || timp014d20microphone_expslot1_slot1_tour_mode > 2)
			{
				returnValue = false;
			}
			else
			if ((timp014d20microphone_expslot1_slot1_tour_mode % 1) != 0 && timp014d20microphone_expslot1_slot1_tour_mode != 2)
			{
				returnValue = false;
			}
			return returnValue;
		}

		/// <summary>
		/// An empty key is allowed; only null and keys over 33 characters are rejected.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_KEY(string timp014d20microphone_expslot1_slot1_key)
		{
			bool returnValue = true;
			if (timp014d20microphone_expslot1_slot1_key == null || timp014d20microphone_expslot1_slot1_key.Length < 0 || timp014d20microphone_expslot1_slot1_key.Length > 33)
			{
				returnValue = false;
			}
			return returnValue;
		}

		protected bool IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE(byte timp014d20microphone_expslot1_slot1_output_mute)
		{
			bool returnValue = true;
			if (timp014d20microphone_expslot1_slot1_output_mute < 0 || timp014d20microphone_expslot1_slot1_output_mute > 2)
			{
				returnValue = false;
			}
			else
			if ((timp014d20microphone_expslot1_slot1_output_mute % 1) != 0 && timp014d20microphone_expslot1_slot1_output_mute != 2)
			{
				returnValue = false;
			}
			return returnValue;
		}

		/// <summary>
		/// Accepts output levels from -100 to 0, with both ends included.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL(short timp014d20microphone_expslot1_slot1_output_level)
		{
			bool returnValue = true;
			if (timp014d20microphone_expslot1_slot1_output_level < -100 || timp014d20microphone_expslot1_slot1_output_level > 0)
			{
				returnValue = false;
			}
			else
			if ((((timp014d20microphone_expslot1_slot1_output_level) - (-100)) % 1) != 0 && timp014d20microphone_expslot1_slot1_output_level != 0)
			{
				returnValue = false;
			}
			return returnValue;
		}


		/// <summary>
		/// Accepts any ID up to 4294967040 inclusive, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID( UInt32 id )
		{
			bool returnValue = true;
			if ( id < 0 || id > 4294967040 )
			{
				returnValue = false;
			}
			else if ( id % 1 != 0 && id != 4294967040 )
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// RmrLabel and RmrType share this rule: non-null and no longer than 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool returnValue = true;

			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				returnValue = false;
			}
			return returnValue;
		}
		protected bool IsValidRmrType( string rmrtype )
		{
			bool returnValue = true;

			if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{
				returnValue = false;
			}
			return returnValue;
		}

		#endregion

		#region Notifications, Storage

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The event is raised only when a handler is attached and notifications are on. The
		/// setters check the flag too, so both checks must pass.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && _SendNotification)
			{                
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion

		#region Data

		/// <summary>
		/// Sequential layout with one-byte packing and CharSet.Auto; it holds every value the
		/// properties read and write.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP014D20Microphone_ExpSLOT1
		{
			public String TIMP014D20Microphone_ExpSLOT1_SLOT1_NAME;
			public Byte TIMP014D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM;
			public Byte TIMP014D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE;
			public String TIMP014D20Microphone_ExpSLOT1_SLOT1_KEY;
			public Byte TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE;
			public Int16 TIMP014D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL;
			
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;

		}

        /// <summary>
        /// This is kept as a field, so the setters assign to its members in place. If it were
        /// exposed as a property, those member assignments would not compile, because they would
        /// target a returned copy.
        /// </summary>
        STIMP014D20Microphone_ExpSLOT1 _TIMP014D20Microphone_ExpSLOT1;
	
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// Starts as true, so property changes notify handlers until SetSendNotification(false) is
		/// called.
		/// </summary>
		protected bool _SendNotification = true;
		 
		#endregion
	}
}
