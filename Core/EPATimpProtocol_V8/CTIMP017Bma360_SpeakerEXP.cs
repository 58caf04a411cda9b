/*
 * Holds one serial string of up to 32 characters plus an ID and two labels, and raises
 * PropertyChanged on every property write while notifications are on. Writes go through setters
 * that check length and keep the old value on rejection; the constructors, SetValues and
 * SetEPACommandPayload all use those setters. The serial travels in a fixed 32-character
 * NUL-padded payload, whose length GetEPAPayloadLength reports and which SetEPACommandPayload
 * slices back out. Config and group strings begin with the constant 9 and the ID.
 */
using EPATimpProtocol_V8;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	// CTIMP017Bma360_SpeakerEXP
	public class CTIMP017Bma360_SpeakerEXP : INotifyPropertyChanged
	{
	#region Class variables
		
		/// <summary>
		/// Private holder for the four fields; struct string fields start null, hence the
		/// constructor's explicit empty strings.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Auto,Pack=1)]
		private	struct	STIMP017Bma360_SpeakerEXP
		{
			public	String	TIMP017Bma360_SpeakerEXP_EXP_SN;
			public	UInt32	ID;
			public	String	RmrLabel;
			public	String	RmrType;
		}
		
		STIMP017Bma360_SpeakerEXP _TIMP017Bma360_SpeakerEXP;
		
		// Store unrecognized nodes from loaded XML
		protected List<XElement> _UnknownNodes = new	List<XElement>();
		
		// Store unrecognized attributes from loaded XML
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		// Suspend throwing a property changed notification (Internal only)
		protected	bool	_SendNotification = true;

	#endregion

	#region Constructors

		public	CTIMP017Bma360_SpeakerEXP()
		{
			// All three strings start empty instead of null before SetDefaultValues runs its
			// setters.
			_TIMP017Bma360_SpeakerEXP.TIMP017Bma360_SpeakerEXP_EXP_SN = String.Empty;
			_TIMP017Bma360_SpeakerEXP.RmrLabel = String.Empty;
			_TIMP017Bma360_SpeakerEXP.RmrType = String.Empty;
			SetDefaultValues();
		}
	
		/// <summary>
		/// Defaults come first via this(), then a field-by-field copy through the setters; a null
		/// source throws NullReferenceException.
		/// </summary>
		public	CTIMP017Bma360_SpeakerEXP( CTIMP017Bma360_SpeakerEXP timp017bma360_speakerexp ) : this()
		{
			SetValues( timp017bma360_speakerexp );
		}
		
	#endregion
		
	#region Destructor
		
		~CTIMP017Bma360_SpeakerEXP()
		{
		}
		
	#endregion
	
	#region Public Properties
	
		public	String	TIMP017Bma360_SpeakerEXP_EXP_SN
		{
			get { return _TIMP017Bma360_SpeakerEXP.TIMP017Bma360_SpeakerEXP_EXP_SN; }
			// A null or over-32-character serial fails validation and the previous value stays
			// without an error; the notification below fires whether or not anything was stored.
			set { if ( value != _TIMP017Bma360_SpeakerEXP.TIMP017Bma360_SpeakerEXP_EXP_SN )
				{ 
					string valueTemp = value;
					if ( IsValidTIMP017Bma360_SpeakerEXP_EXP_SN( valueTemp ) )
					{
						_TIMP017Bma360_SpeakerEXP.TIMP017Bma360_SpeakerEXP_EXP_SN = valueTemp;
					}
				}
				if ( _SendNotification ) OnPropertyChanged( "TIMP017Bma360_SpeakerEXP_EXP_SN" );
			}
		}
		
		public	UInt32	ID
		{
			get { return _TIMP017Bma360_SpeakerEXP.ID; }
			set { if ( value != _TIMP017Bma360_SpeakerEXP.ID )
				{ 
					UInt32 valueTemp = value;
					// Clamped to 4294967040 before validation, so any larger UInt32 is stored as
					// that ceiling.
					if ( valueTemp > 4294967040 ) valueTemp = 4294967040;
					if ( valueTemp < 0 ) valueTemp = 0;
					if ( IsValidID( valueTemp ) )
					{
						_TIMP017Bma360_SpeakerEXP.ID = valueTemp;
					}
				}
				if ( _SendNotification ) OnPropertyChanged( "ID" );
			}
		}
		
		public	String	RmrLabel
		{
			get { return _TIMP017Bma360_SpeakerEXP.RmrLabel; }
			// Null or over-255-character labels are rejected silently, keeping the current value.
			set { if ( value != _TIMP017Bma360_SpeakerEXP.RmrLabel )
				{ 
					string valueTemp = value;
					if ( IsValidRmrLabel( valueTemp ) )
					{
						_TIMP017Bma360_SpeakerEXP.RmrLabel = valueTemp;
					}
				}
				if ( _SendNotification ) OnPropertyChanged( "RmrLabel" );
			}
		}
		
		public	String	RmrType
		{
			get { return _TIMP017Bma360_SpeakerEXP.RmrType; }
			set { if ( value != _TIMP017Bma360_SpeakerEXP.RmrType )
				{ 
					string valueTemp = value;
					if ( IsValidRmrType( valueTemp ) )
					{
						_TIMP017Bma360_SpeakerEXP.RmrType = valueTemp;
					}
				}
				if ( _SendNotification ) OnPropertyChanged( "RmrType" );
			}
		}
		
		
		// Parameter Information
		public static uint TIMP017Bma360_SpeakerEXP_EXP_SN_ParameterNumber
		{
			// The serial is parameter 1; the ID and label entries below use 0.
			get { return 1; }
		}
		
		public static uint TIMP017Bma360_SpeakerEXP_EXP_SN_MaxParameterSize
		{
			// Fixed payload width for the serial; GetEPACommandPayload and SetEPACommandPayload
			// both use a literal 32, which must stay equal to this value.
			get { return 32; }
		}
		
		public static uint TIMP017Bma360_SpeakerEXP_EXP_SN_PropertyID
		{
			get { return 4058; }
		}
		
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

	#region Public functions
	
		/// <summary>
		/// Each default assignment passes through its setter and raises PropertyChanged unless
		/// notifications are off.
		/// </summary>
		public virtual	void	SetDefaultValues()
		{
			TIMP017Bma360_SpeakerEXP_EXP_SN = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies through the setters, so the serial and labels are re-validated on the target.
		/// </summary>
		public	void	SetValues( CTIMP017Bma360_SpeakerEXP timp017bma360_speakerexp )
		{
			TIMP017Bma360_SpeakerEXP_EXP_SN = timp017bma360_speakerexp.TIMP017Bma360_SpeakerEXP_EXP_SN;
			ID = timp017bma360_speakerexp.ID;
			RmrLabel = timp017bma360_speakerexp.RmrLabel;
			RmrType = timp017bma360_speakerexp.RmrType;
		}
		
		/// <summary>
		/// Compares all four fields, with value equality for strings; a null or other type yields
		/// false.
		/// </summary>
		public override bool Equals(Object other)
		{
			return ( other is CTIMP017Bma360_SpeakerEXP
				&& _TIMP017Bma360_SpeakerEXP.TIMP017Bma360_SpeakerEXP_EXP_SN == ((CTIMP017Bma360_SpeakerEXP)other)._TIMP017Bma360_SpeakerEXP.TIMP017Bma360_SpeakerEXP_EXP_SN
				&& _TIMP017Bma360_SpeakerEXP.ID == ((CTIMP017Bma360_SpeakerEXP)other)._TIMP017Bma360_SpeakerEXP.ID
				&& _TIMP017Bma360_SpeakerEXP.RmrLabel == ((CTIMP017Bma360_SpeakerEXP)other)._TIMP017Bma360_SpeakerEXP.RmrLabel
				&& _TIMP017Bma360_SpeakerEXP.RmrType == ((CTIMP017Bma360_SpeakerEXP)other)._TIMP017Bma360_SpeakerEXP.RmrType );
		}

		// override object.GetHashCode
		public	override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// IsValid function: Are the values in the object valid?
		public	virtual	bool	IsValid()
		{
			return (         IsValidTIMP017Bma360_SpeakerEXP_EXP_SN( _TIMP017Bma360_SpeakerEXP.TIMP017Bma360_SpeakerEXP_EXP_SN )
			                 || IsValidID( _TIMP017Bma360_SpeakerEXP.ID )
			                 || IsValidRmrLabel( _TIMP017Bma360_SpeakerEXP.RmrLabel )
			                 || IsValidRmrType( _TIMP017Bma360_SpeakerEXP.RmrType ) );
		}
		
		public	virtual	void	GetEPAConfigString( ref string configString )
		{
			// The prefix is "9,<ID>,", so ID 3 gives "9,3,".
			string configBeginning = string.Format( "{0},{1},", (UInt16)9, ID);
			
			GetEPAConfigString( configBeginning, ref configString );
		}
		
		public	virtual	void	GetEPAConfigString( string configBeginning, ref string configString )
		{
		}
		
		public	virtual	void	GetEPAGroupConfigString( ref string configString )
		{
				// Overwrites configString rather than appending; ID 3 gives "9,3".
				configString = string.Format( "{0},{1}", (UInt16)9, ID);
		}
		
		public	virtual	void	GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			macrostring = string.Empty;
			string beginning = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch( subBlockNumber )
			{
			case 9:
			{
				break;
			}
			}
		}
		
		public	virtual	void	GetEPAPayloadLength( ref string payloadLength )
		{
			// 32 + 0 = 32, returned as the text "32".
			uint	thisPayloadLength = TIMP017Bma360_SpeakerEXP_EXP_SN_MaxParameterSize
				+ ID_MaxParameterSize;
			payloadLength = string.Format( "{0}", thisPayloadLength );
		}
		
		public	virtual void	GetEPACommandPayload( ref string payload )
		{
			// Appends the serial NUL-padded to the 32 characters that
			// GetEPAPayloadLength reports and SetEPACommandPayload reads back.
			payload = string.Concat( payload, TIMP017Bma360_SpeakerEXP_EXP_SN.PadRight( 32, '\0' ) );
		}
		
		public	virtual	void	SetEPACommandPayload( string payload )
		{
			// Reads characters 0 to 31; a payload shorter than 32 characters makes Substring throw
			// ArgumentOutOfRangeException.
			int index = 0;
			// Trim('\0') strips NUL padding from both ends, so "AB12" followed by 28 NULs comes
			// back as "AB12"; the setter then applies the 32-character limit.
			TIMP017Bma360_SpeakerEXP_EXP_SN = payload.Substring( index, 32 ).Trim( '\0' );
			index += 32;
			return;
		}
		
		public virtual	void	SetSendNotification( bool send = true )
		{
			// While false, the setters and OnPropertyChanged raise no events; pass true to resume.
			_SendNotification = send;
		}

	#endregion
	
	#region Protected functions
	
		// Illegal value test for each parameter
		protected	bool	IsValidTIMP017Bma360_SpeakerEXP_EXP_SN( string timp017bma360_speakerexp_exp_sn )
		{
			bool	isValid = true;
			// Null or longer than 32 characters fails; an empty serial passes, and that is the
			// default value.
			if ( ( timp017bma360_speakerexp_exp_sn == null || timp017bma360_speakerexp_exp_sn.Length < 0 || timp017bma360_speakerexp_exp_sn.Length > 32 ) )
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected	bool	IsValidID( UInt32 id )
		{
			bool	isValid = true;
			// Same 4294967040 ceiling as the clamp in the ID setter.
			if ( ( id < 0 || id > 4294967040 ) )
			{
				isValid = false;
			}
			else if ( id % 1 != 0 && id != 4294967040 )
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected	bool	IsValidRmrLabel( string rmrlabel )
		{
			bool	isValid = true;
			// Null or over 255 characters fails; empty passes.
			if ( ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) )
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected	bool	IsValidRmrType( string rmrtype )
		{
			bool	isValid = true;
			if ( ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) )
			{
				isValid = false;
			}
			return isValid;
		}
		

	#endregion
	
	#region Events implementation

		// Notify when a property value is changed
		public virtual event		PropertyChangedEventHandler		PropertyChanged;
		
		protected virtual void 		OnPropertyChanged(string name)
		{
			// Raises only with a handler attached and notifications enabled.
			if( PropertyChanged!=null && _SendNotification )
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		
	#endregion
		
	}
}
