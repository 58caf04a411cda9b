/*
 * Holds the settings of one filter block as validated properties and turns them into, and reads
 * them back from, the text formats sent to a device. All values live in the private struct
 * _TIMP018ProcessingFILTER_5. The public properties read that struct directly and write to it only
 * after clamping and validation, raising PropertyChanged while _SendNotification is true. The
 * static ParameterNumber and MaxParameterSize values fix the order and width of each field. The
 * config, macro and payload methods walk the seven filter fields in that same order under
 * sub-block number 8. Construction runs SetDefaultValues through the setters, and the copy
 * constructor then copies another instance through the same setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so bound views hear of changes. SetSendNotification(false)
	/// silences the event, and both the setters and OnPropertyChanged check that flag.
	/// </summary>
	public class CTIMP018ProcessingFILTER_5 : System.ComponentModel.INotifyPropertyChanged
	{
		// boolean to allow or prevent the setting of parameters from sending notification
		protected bool _SendNotification = true;

		// constructor
		public CTIMP018ProcessingFILTER_5()
		{
			// The struct's string fields start out null. They are set to empty here directly,
			// without setters or notification, so no getter can return null before
			// SetDefaultValues runs.
			_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_FCY = String.Empty;
			_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_GAIN = String.Empty;
			_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SLOPE = String.Empty;
			_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SFT = String.Empty;
			_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_BW = String.Empty;
			_TIMP018ProcessingFILTER_5.RmrLabel = String.Empty;
			_TIMP018ProcessingFILTER_5.RmrType = String.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here before that
			// class's own constructor body. Each assignment in it goes through a setter and raises
			// PropertyChanged, though nothing can have subscribed yet.
			SetDefaultValues();
		}

		// copy constructor
		public CTIMP018ProcessingFILTER_5( CTIMP018ProcessingFILTER_5 timp018processingfilter_5 )
			: this() // execute default constructor first
		{
			// The default constructor has already run, so each value copied here passes through
			// the setters a second time. Values held by the source already passed the same checks,
			// so they are stored unchanged.
			SetValues( timp018processingfilter_5 );
		}

		// destructor
		~CTIMP018ProcessingFILTER_5()
		{
		}

		#region getters/setters
		
		public Byte TIMP018ProcessingFILTER_5_FILTER_5_TYPE
		{
			get
			{
				return _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_TYPE;
			}
			set
			{
				// Only a value that differs from the stored one is clamped and validated. An equal
				// value skips straight to the notification.
				if( value != _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_TYPE )
				{
					Byte v = value;
					// Values above 11 are clamped rather than rejected: setting 200 stores 11.
					// After clamping, the validity check always passes for a Byte.
					if( v > 11 ) { v = 11; }
					if( v < 0 ) { v = 0; }
					if( IsValidTIMP018ProcessingFILTER_5_FILTER_5_TYPE( v ))
					{
						_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_TYPE = v;
					}
				}
				// Raised even when the value equalled the stored one or failed the check, so an
				// event does not by itself mean the value changed.
				if( _SendNotification ) { OnPropertyChanged( "TIMP018ProcessingFILTER_5_FILTER_5_TYPE" ); }
			}
		}
		
		public String TIMP018ProcessingFILTER_5_FILTER_5_FCY
		{
			get
			{
				return _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_FCY;
			}
			set
			{
				// Strings are neither clamped nor cut. Null, or anything longer than 10
				// characters, fails the check and the old value stays; for example, an
				// 11-character string is ignored but still raises PropertyChanged.
				if( value != _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_FCY )
				{
					String v = value;
					if( IsValidTIMP018ProcessingFILTER_5_FILTER_5_FCY( v ))
					{
						_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_FCY = v;
					}
				}
				if( _SendNotification ) { OnPropertyChanged( "TIMP018ProcessingFILTER_5_FILTER_5_FCY" ); }
			}
		}
		
		public String TIMP018ProcessingFILTER_5_FILTER_5_GAIN
		{
			get
			{
				return _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_GAIN;
			}
			set
			{
				// The limit here is 7 characters, the same as GAIN's MaxParameterSize, so a stored
				// value never overflows its payload slot.
				if( value != _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_GAIN )
				{
					String v = value;
					if( IsValidTIMP018ProcessingFILTER_5_FILTER_5_GAIN( v ))
					{
						_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_GAIN = v;
					}
				}
				if( _SendNotification ) { OnPropertyChanged( "TIMP018ProcessingFILTER_5_FILTER_5_GAIN" ); }
			}
		}
		
		public String TIMP018ProcessingFILTER_5_FILTER_5_SLOPE
		{
			get
			{
				return _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SLOPE;
			}
			set
			{
				// SLOPE is limited to 7 characters, matching its payload width.
				if( value != _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SLOPE )
				{
					String v = value;
					if( IsValidTIMP018ProcessingFILTER_5_FILTER_5_SLOPE( v ))
					{
						_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SLOPE = v;
					}
				}
				if( _SendNotification ) { OnPropertyChanged( "TIMP018ProcessingFILTER_5_FILTER_5_SLOPE" ); }
			}
		}
		
		public String TIMP018ProcessingFILTER_5_FILTER_5_SFT
		{
			get
			{
				return _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SFT;
			}
			set
			{
				// SFT is limited to 3 characters, matching its payload width.
				if( value != _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SFT )
				{
					String v = value;
					if( IsValidTIMP018ProcessingFILTER_5_FILTER_5_SFT( v ))
					{
						_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SFT = v;
					}
				}
				if( _SendNotification ) { OnPropertyChanged( "TIMP018ProcessingFILTER_5_FILTER_5_SFT" ); }
			}
		}
		
		public String TIMP018ProcessingFILTER_5_FILTER_5_BW
		{
			get
			{
				return _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_BW;
			}
			set
			{
				// BW is limited to 7 characters, matching its payload width.
				if( value != _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_BW )
				{
					String v = value;
					if( IsValidTIMP018ProcessingFILTER_5_FILTER_5_BW( v ))
					{
						_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_BW = v;
					}
				}
				if( _SendNotification ) { OnPropertyChanged( "TIMP018ProcessingFILTER_5_FILTER_5_BW" ); }
			}
		}
		
		public Byte TIMP018ProcessingFILTER_5_FILTER_5_ENABLE
		{
			get
			{
				return _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_ENABLE;
			}
			set
			{
				if( value != _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_ENABLE )
				{
					Byte v = value;
					// Clamped to at most 2: setting 9 stores 2.
					if( v > 2 ) { v = 2; }
					if( v < 0 ) { v = 0; }
					if( IsValidTIMP018ProcessingFILTER_5_FILTER_5_ENABLE( v ))
					{
						_TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_ENABLE = v;
					}
				}
				if( _SendNotification ) { OnPropertyChanged( "TIMP018ProcessingFILTER_5_FILTER_5_ENABLE" ); }
			}
		}
		
		public UInt32 ID
		{
			get
			{
				return _TIMP018ProcessingFILTER_5.ID;
			}
			set
			{
				if( value != _TIMP018ProcessingFILTER_5.ID )
				{
					UInt32 v = value;
					// The ceiling is 4294967040, below UInt32.MaxValue, so setting 4294967295
					// stores 4294967040.
					if( v > 4294967040 ) { v = 4294967040; }
					if( v < 0 ) { v = 0; }
					if( IsValidID( v ))
					{
						_TIMP018ProcessingFILTER_5.ID = v;
					}
				}
				if( _SendNotification ) { OnPropertyChanged( "ID" ); }
			}
		}
		
		public String RmrLabel
		{
			get
			{
				return _TIMP018ProcessingFILTER_5.RmrLabel;
			}
			set
			{
				if( value != _TIMP018ProcessingFILTER_5.RmrLabel )
				{
					String v = value;
					// RmrLabel and RmrType accept up to 255 characters and take no part in the
					// config, macro or payload output.
					if( IsValidRmrLabel( v ))
					{
						_TIMP018ProcessingFILTER_5.RmrLabel = v;
					}
				}
				if( _SendNotification ) { OnPropertyChanged( "RmrLabel" ); }
			}
		}
		
		public String RmrType
		{
			get
			{
				return _TIMP018ProcessingFILTER_5.RmrType;
			}
			set
			{
				if( value != _TIMP018ProcessingFILTER_5.RmrType )
				{
					String v = value;
					if( IsValidRmrType( v ))
					{
						_TIMP018ProcessingFILTER_5.RmrType = v;
					}
				}
				if( _SendNotification ) { OnPropertyChanged( "RmrType" ); }
			}
		}
		#endregion

        #region property ids
		/// <summary>
		/// ParameterNumber is the index written after sub-block 8 in config lines and matched in
		/// GetEPAMacroString. MaxParameterSize is the fixed width of the field in the command
		/// payload; for the string fields it equals the length limit in the matching IsValid
		/// method.
		/// </summary>
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_TYPE_ParameterNumber { get { return 1; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize { get { return 3; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_TYPE_PropertyID { get { return 1199; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_FCY_ParameterNumber { get { return 2; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize { get { return 10; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_FCY_PropertyID { get { return 1200; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_GAIN_ParameterNumber { get { return 3; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize { get { return 7; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_GAIN_PropertyID { get { return 1201; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_SLOPE_ParameterNumber { get { return 4; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize { get { return 7; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_SLOPE_PropertyID { get { return 1202; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_SFT_ParameterNumber { get { return 5; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize { get { return 3; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_SFT_PropertyID { get { return 1203; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_BW_ParameterNumber { get { return 6; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize { get { return 7; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_BW_PropertyID { get { return 1204; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_ENABLE_ParameterNumber { get { return 7; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize { get { return 6; } }
		public static UInt32 TIMP018ProcessingFILTER_5_FILTER_5_ENABLE_PropertyID { get { return 1205; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0. None of them is written into
		/// config lines or the command payload, and ID's zero size adds nothing to
		/// GetEPAPayloadLength.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 5480; } }
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrType_PropertyID { get { return 65539; } }
		#endregion

		// everything should be initialized
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so with notifications on this raises ten
            // PropertyChanged events. The empty strings and zeros all pass their checks.
            TIMP018ProcessingFILTER_5_FILTER_5_TYPE = 0;
            TIMP018ProcessingFILTER_5_FILTER_5_FCY = "";
            TIMP018ProcessingFILTER_5_FILTER_5_GAIN = "";
            TIMP018ProcessingFILTER_5_FILTER_5_SLOPE = "";
            TIMP018ProcessingFILTER_5_FILTER_5_SFT = "";
            TIMP018ProcessingFILTER_5_FILTER_5_BW = "";
            TIMP018ProcessingFILTER_5_FILTER_5_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
		
		// copy this into this instance
        public void SetValues( CTIMP018ProcessingFILTER_5 timp018processingfilter_5 )
        {
            // A null argument throws on this first read. Fields are copied one by one through the
            // setters, so a listener can observe a partly copied state between events.
            TIMP018ProcessingFILTER_5_FILTER_5_TYPE = timp018processingfilter_5.TIMP018ProcessingFILTER_5_FILTER_5_TYPE;
            TIMP018ProcessingFILTER_5_FILTER_5_FCY = timp018processingfilter_5.TIMP018ProcessingFILTER_5_FILTER_5_FCY;
            TIMP018ProcessingFILTER_5_FILTER_5_GAIN = timp018processingfilter_5.TIMP018ProcessingFILTER_5_FILTER_5_GAIN;
            TIMP018ProcessingFILTER_5_FILTER_5_SLOPE = timp018processingfilter_5.TIMP018ProcessingFILTER_5_FILTER_5_SLOPE;
            TIMP018ProcessingFILTER_5_FILTER_5_SFT = timp018processingfilter_5.TIMP018ProcessingFILTER_5_FILTER_5_SFT;
            TIMP018ProcessingFILTER_5_FILTER_5_BW = timp018processingfilter_5.TIMP018ProcessingFILTER_5_FILTER_5_BW;
            TIMP018ProcessingFILTER_5_FILTER_5_ENABLE = timp018processingfilter_5.TIMP018ProcessingFILTER_5_FILTER_5_ENABLE;
            ID = timp018processingfilter_5.ID;
            RmrLabel = timp018processingfilter_5.RmrLabel;
            RmrType = timp018processingfilter_5.RmrType;
        }
		
		// return true if the compared object has exactly the same set of property values
		public override bool Equals( object other ) { 
			// Compares the raw struct fields, not the properties. String == compares content, so
			// two separate instances holding the same text are equal; any other type, or null,
			// gives false.
			return other is CTIMP018ProcessingFILTER_5
				&& _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_TYPE == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_TYPE
				&& _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_FCY == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_FCY
				&& _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_GAIN == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_GAIN
				&& _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SLOPE == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SLOPE
				&& _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SFT == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SFT
				&& _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_BW == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_BW
				&& _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_ENABLE == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_ENABLE
				&& _TIMP018ProcessingFILTER_5.ID == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.ID
				&& _TIMP018ProcessingFILTER_5.RmrLabel == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.RmrLabel
				&& _TIMP018ProcessingFILTER_5.RmrType == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.RmrType;
		}
		
		// overloading Equals requires also overloading GetHashCode, which apparently has no simple implementation
		public override int GetHashCode() { return base.GetHashCode(); }
		
		// something is valid; e.g. no built-in incompatibility
		public virtual bool IsValid()
		{
            // The checks are joined with ||, so the result is true as soon as one field passes and
            // false only when every field fails its check.
            return ( IsValidTIMP018ProcessingFILTER_5_FILTER_5_TYPE( _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_TYPE )
                || IsValidTIMP018ProcessingFILTER_5_FILTER_5_FCY( _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_FCY )
                || IsValidTIMP018ProcessingFILTER_5_FILTER_5_GAIN( _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_GAIN )
                || IsValidTIMP018ProcessingFILTER_5_FILTER_5_SLOPE( _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SLOPE )
                || IsValidTIMP018ProcessingFILTER_5_FILTER_5_SFT( _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_SFT )
                || IsValidTIMP018ProcessingFILTER_5_FILTER_5_BW( _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_BW )
                || IsValidTIMP018ProcessingFILTER_5_FILTER_5_ENABLE( _TIMP018ProcessingFILTER_5.TIMP018ProcessingFILTER_5_FILTER_5_ENABLE )
                || IsValidID( _TIMP018ProcessingFILTER_5.ID )
                || IsValidRmrLabel( _TIMP018ProcessingFILTER_5.RmrLabel )
                || IsValidRmrType( _TIMP018ProcessingFILTER_5.RmrType ));
		}

		// get the configuration string that can be loaded into the device using the "load" -command
		public virtual void GetEPAConfigString( ref string configString )
		{
			// Builds the shared prefix from sub-block 8 and the ID; for example, ID 3 gives
			// "8,3,".
			string configBeginning = String.Format( "{0},{1},", (UInt16)8, ID );

			GetEPAConfigString( configBeginning, ref configString );
		}

		// get the configuration string that can be loaded into the device using the "load" -command
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Appends to configString and never replaces it. Each of the seven lines is the
			// prefix, 8, the parameter number and the value, ending in CRLF. With prefix "8,3,"
			// and TYPE 2, the first line is "8,3,8,1,2". String fields are written as stored, so
			// an empty FCY ends its line with a bare comma.
			configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)1, TIMP018ProcessingFILTER_5_FILTER_5_TYPE );
			configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)2, TIMP018ProcessingFILTER_5_FILTER_5_FCY );
			configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)3, TIMP018ProcessingFILTER_5_FILTER_5_GAIN );
			configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)4, TIMP018ProcessingFILTER_5_FILTER_5_SLOPE );
			configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)5, TIMP018ProcessingFILTER_5_FILTER_5_SFT );
			configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)6, TIMP018ProcessingFILTER_5_FILTER_5_BW );
			configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)7, TIMP018ProcessingFILTER_5_FILTER_5_ENABLE );
		}

		// get the configuration string that can be loaded into the device using the "load" -command
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Unlike the config methods above, this overwrites configString and adds no trailing
			// comma: ID 3 gives "8,3".
			configString = String.Format( "{0},{1}", (UInt16)8, ID );
		}

		// get the macro command that can be used in macro command files for the device
		public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
		{
			// Cleared first, so any sub-block other than 8, or any parameter number outside 1 to
			// 7, returns an empty string.
			macrostring = String.Empty;

			if( subBlockNumber == 8 )
			{
				// Output is the prefix, a comma and the current value; for example, prefix P with
				// TYPE 4 gives "P,4".
				if( parameterNumber == 1 ) { macrostring = String.Format( "{0},{1}", prefix, TIMP018ProcessingFILTER_5_FILTER_5_TYPE ); }
				else if( parameterNumber == 2 ) { macrostring = String.Format( "{0},{1}", prefix, TIMP018ProcessingFILTER_5_FILTER_5_FCY ); }
				else if( parameterNumber == 3 ) { macrostring = String.Format( "{0},{1}", prefix, TIMP018ProcessingFILTER_5_FILTER_5_GAIN ); }
				else if( parameterNumber == 4 ) { macrostring = String.Format( "{0},{1}", prefix, TIMP018ProcessingFILTER_5_FILTER_5_SLOPE ); }
				else if( parameterNumber == 5 ) { macrostring = String.Format( "{0},{1}", prefix, TIMP018ProcessingFILTER_5_FILTER_5_SFT ); }
				else if( parameterNumber == 6 ) { macrostring = String.Format( "{0},{1}", prefix, TIMP018ProcessingFILTER_5_FILTER_5_BW ); }
				else if( parameterNumber == 7 ) { macrostring = String.Format( "{0},{1}", prefix, TIMP018ProcessingFILTER_5_FILTER_5_ENABLE ); }
			}
		}

		// get the length of the payload
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// Adds the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. So payloadLength becomes
			// "43" whatever the current values are, and RmrLabel and RmrType are not counted.
			UInt32 length =  TIMP018ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize
				+ TIMP018ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize
				+ TIMP018ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize
				+ TIMP018ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize
				+ TIMP018ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize
				+ TIMP018ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize
				+ TIMP018ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize + ID_MaxParameterSize
			;
			payloadLength = String.Format( "{0}", length );
		}

		// get the command packet payload
		public virtual void GetEPACommandPayload( ref string payload )
		{
			// The numeric fields go through C1Packet with their maximum width. The string fields
			// that follow are padded with NUL characters to their full width.
			payload += C1Packet.ConvertNumberToString( TIMP018ProcessingFILTER_5_FILTER_5_TYPE, TIMP018ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_5_FILTER_5_TYPE.ToString().Length );
			// PadRight never truncates, but the FCY setter caps length at 10, the same width. So
			// each padded field is exactly 10 characters and later fields start at fixed offsets;
			// an empty FCY becomes ten NULs.
			payload += TIMP018ProcessingFILTER_5_FILTER_5_FCY.PadRight( (int)TIMP018ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize, '\0' );
			payload += TIMP018ProcessingFILTER_5_FILTER_5_GAIN.PadRight( (int)TIMP018ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize, '\0' );
			payload += TIMP018ProcessingFILTER_5_FILTER_5_SLOPE.PadRight( (int)TIMP018ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize, '\0' );
			payload += TIMP018ProcessingFILTER_5_FILTER_5_SFT.PadRight( (int)TIMP018ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize, '\0' );
			payload += TIMP018ProcessingFILTER_5_FILTER_5_BW.PadRight( (int)TIMP018ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize, '\0' );
			// ENABLE is written last and ID is not written at all, matching the read order in
			// SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString( TIMP018ProcessingFILTER_5_FILTER_5_ENABLE, TIMP018ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_5_FILTER_5_ENABLE.ToString().Length );
		}

		// use command packet payload to set the values
		public virtual void SetEPACommandPayload( string payload )
		{
			// cursor tracks the read position through the fixed-width fields, in the order
			// GetEPACommandPayload wrote them.
			int cursor = 0;

			// cursor is passed by reference so the call can move it past the numeric field, and
			// the string reads below start wherever it leaves it. Convert.ToByte throws if the
			// number does not fit a byte. A number that fits but exceeds 11 is clamped by the
			// setter, so 15 becomes 11.
			TIMP018ProcessingFILTER_5_FILTER_5_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref cursor, TIMP018ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize ));
			// Substring throws ArgumentOutOfRangeException if the payload ends early. Trim removes
			// NUL padding from both ends, so "12" followed by eight NULs becomes "12".
			TIMP018ProcessingFILTER_5_FILTER_5_FCY =  ( payload.Substring( cursor, (int)TIMP018ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize ).Trim('\0'));
			// The cursor moves by the full width, not the trimmed length, so the next field is
			// read from its fixed offset.
			cursor += (int)TIMP018ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize;
			TIMP018ProcessingFILTER_5_FILTER_5_GAIN =  ( payload.Substring( cursor, (int)TIMP018ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize ).Trim('\0'));
			cursor += (int)TIMP018ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize;
			TIMP018ProcessingFILTER_5_FILTER_5_SLOPE =  ( payload.Substring( cursor, (int)TIMP018ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize ).Trim('\0'));
			cursor += (int)TIMP018ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize;
			TIMP018ProcessingFILTER_5_FILTER_5_SFT =  ( payload.Substring( cursor, (int)TIMP018ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize ).Trim('\0'));
			cursor += (int)TIMP018ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize;
			TIMP018ProcessingFILTER_5_FILTER_5_BW =  ( payload.Substring( cursor, (int)TIMP018ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize ).Trim('\0'));
			cursor += (int)TIMP018ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize;
			// Every field here is assigned through its setter, so it is clamped and checked like
			// any other assignment and can raise PropertyChanged.
			TIMP018ProcessingFILTER_5_FILTER_5_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref cursor, TIMP018ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize ));
		}

		// set the send notification flag
		public virtual void SetSendNotification( bool send = true ) { _SendNotification = send; }

		// check the validity of FILTER_5_TYPE
		protected bool IsValidTIMP018ProcessingFILTER_5_FILTER_5_TYPE( Byte timp018processingfilter_5_filter_5_type )
		{
			// Accepts 0 through 11, the same bound the setter clamps to.
			bool _isvalid = true;
			if(( timp018processingfilter_5_filter_5_type < 0 )
				|| ( timp018processingfilter_5_filter_5_type > 11 )) { _isvalid = false; }
			else if(( timp018processingfilter_5_filter_5_type % 1 != 0 ) && ( timp018processingfilter_5_filter_5_type != 11 )) { _isvalid = false; }
			return _isvalid;
		}

		// check the validity of FILTER_5_FCY
		protected bool IsValidTIMP018ProcessingFILTER_5_FILTER_5_FCY( String timp018processingfilter_5_filter_5_fcy )
		{
			// Empty strings pass; only null or more than 10 characters fails.
			bool _isvalid = true;
			if(( timp018processingfilter_5_filter_5_fcy == null )
				|| ( timp018processingfilter_5_filter_5_fcy.Length < 0 )
				|| ( timp018processingfilter_5_filter_5_fcy.Length > 10 )) { _isvalid = false; }
			return _isvalid;
		}

		// check the validity of FILTER_5_GAIN
		protected bool IsValidTIMP018ProcessingFILTER_5_FILTER_5_GAIN( String timp018processingfilter_5_filter_5_gain )
		{
			// Fails only on null or more than 7 characters.
			bool _isvalid = true;
			if(( timp018processingfilter_5_filter_5_gain == null )
				|| ( timp018processingfilter_5_filter_5_gain.Length < 0 )
				|| ( timp018processingfilter_5_filter_5_gain.Length > 7 )) { _isvalid = false; }
			return _isvalid;
		}

		// check the validity of FILTER_5_SLOPE
		protected bool IsValidTIMP018ProcessingFILTER_5_FILTER_5_SLOPE( String timp018processingfilter_5_filter_5_slope )
		{
			// Fails only on null or more than 7 characters.
			bool _isvalid = true;
			if(( timp018processingfilter_5_filter_5_slope == null )
				|| ( timp018processingfilter_5_filter_5_slope.Length < 0 )
				|| ( timp018processingfilter_5_filter_5_slope.Length > 7 )) { _isvalid = false; }
			return _isvalid;
		}

		// check the validity of FILTER_5_SFT
		protected bool IsValidTIMP018ProcessingFILTER_5_FILTER_5_SFT( String timp018processingfilter_5_filter_5_sft )
		{
			// Fails only on null or more than 3 characters.
			bool _isvalid = true;
			if(( timp018processingfilter_5_filter_5_sft == null )
				|| ( timp018processingfilter_5_filter_5_sft.Length < 0 )
				|| ( timp018processingfilter_5_filter_5_sft.Length > 3 )) { _isvalid = false; }
			return _isvalid;
		}

		// check the validity of FILTER_5_BW
		protected bool IsValidTIMP018ProcessingFILTER_5_FILTER_5_BW( String timp018processingfilter_5_filter_5_bw )
		{
			// Fails only on null or more than 7 characters.
			bool _isvalid = true;
			if(( timp018processingfilter_5_filter_5_bw == null )
				|| ( timp018processingfilter_5_filter_5_bw.Length < 0 )
				|| ( timp018processingfilter_5_filter_5_bw.Length > 7 )) { _isvalid = false; }
			return _isvalid;
		}

		// check the validity of FILTER_5_ENABLE
		protected bool IsValidTIMP018ProcessingFILTER_5_FILTER_5_ENABLE( Byte timp018processingfilter_5_filter_5_enable )
		{
			// Accepts 0 through 2, the same bound the setter clamps to.
			bool _isvalid = true;
			if(( timp018processingfilter_5_filter_5_enable < 0 )
				|| ( timp018processingfilter_5_filter_5_enable > 2 )) { _isvalid = false; }
			else if(( timp018processingfilter_5_filter_5_enable % 1 != 0 ) && ( timp018processingfilter_5_filter_5_enable != 2 )) { _isvalid = false; }
			return _isvalid;
		}

		// check the validity of ID
		protected bool IsValidID( UInt32 id )
		{
			// Accepts 0 through 4294967040, matching the setter's ceiling.
			bool _isvalid = true;
			if(( id < 0 )
				|| ( id > 4294967040 )) { _isvalid = false; }
			else if(( id % 1 != 0 ) && ( id != 4294967040 )) { _isvalid = false; }
			return _isvalid;
		}

		// check the validity of RmrLabel
		protected bool IsValidRmrLabel( String rmrlabel )
		{
			// Null fails, so assigning null to RmrLabel is ignored and the previous text stays.
			bool _isvalid = true;
			if(( rmrlabel == null )
				|| ( rmrlabel.Length < 0 )
				|| ( rmrlabel.Length > 255 )) { _isvalid = false; }
			return _isvalid;
		}

		// check the validity of RmrType
		protected bool IsValidRmrType( String rmrtype )
		{
			// Null or more than 255 characters fails; empty passes.
			bool _isvalid = true;
			if(( rmrtype == null )
				|| ( rmrtype.Length < 0 )
				|| ( rmrtype.Length > 255 )) { _isvalid = false; }
			return _isvalid;
		}
	    #region property notification
		/// <summary>
		/// Declared virtual, so a derived class may override the event accessors.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged( string name ) { 

			// The flag is checked here as well as in each setter, so SetSendNotification(false)
			// also silences calls made from a derived class.
			if(PropertyChanged != null && _SendNotification ) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
		}
	    #endregion

		#region structures
		/// <summary>
		/// StructLayout only affects how the struct would be marshalled to unmanaged code. Inside
		/// this class the struct is plain storage, read and written field by field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP018ProcessingFILTER_5
		{

			public Byte TIMP018ProcessingFILTER_5_FILTER_5_TYPE;
			public String TIMP018ProcessingFILTER_5_FILTER_5_FCY;
			public String TIMP018ProcessingFILTER_5_FILTER_5_GAIN;
			public String TIMP018ProcessingFILTER_5_FILTER_5_SLOPE;
			public String TIMP018ProcessingFILTER_5_FILTER_5_SFT;
			public String TIMP018ProcessingFILTER_5_FILTER_5_BW;
			public Byte TIMP018ProcessingFILTER_5_FILTER_5_ENABLE;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
		/// <summary>
		/// A single value-type instance holding all ten values. Because a struct field lives inline
		/// in its object, two instances never share it, and the copy constructor duplicates values
		/// through the setters instead of assigning this struct.
		/// </summary>
		private STIMP018ProcessingFILTER_5 _TIMP018ProcessingFILTER_5;
		#endregion

		// temporarily stored unknown xml items
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	}
}
