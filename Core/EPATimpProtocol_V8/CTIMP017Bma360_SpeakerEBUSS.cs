/*
 * Holds two channel numbers, an ID and two text labels for one block. Every property write runs
 * through a setter that clamps numbers, validates the result and keeps the old value on rejection,
 * then raises PropertyChanged while notifications are on. The constructors, SetValues and
 * SetEPACommandPayload all go through those setters. Output is built as text: config lines led by
 * the constant 8 and the ID, a group string, per-parameter macro strings, and a fixed-width
 * command payload whose length GetEPAPayloadLength reports. The payload writer and reader must
 * keep the same field order and widths.
 */
using PelreTix;
using EPATimpProtocol_V8;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	// CTIMP017Bma360_SpeakerEBUSS
	public class CTIMP017Bma360_SpeakerEBUSS : INotifyPropertyChanged
	{
	#region Class variables
		
		/// <summary>
		/// Private value holder for the five fields; the properties read and write it directly, and
		/// Equals compares its fields one by one.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Auto,Pack=1)]
		private	struct	STIMP017Bma360_SpeakerEBUSS
		{
			public	UInt16	TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN;
			public	UInt16	TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN;
			public	UInt32	ID;
			public	String	RmrLabel;
			public	String	RmrType;
		}
		
		/// <summary>
		/// Single instance of the holder; as a struct, its string fields start null until the
		/// constructor sets them.
		/// </summary>
		STIMP017Bma360_SpeakerEBUSS _TIMP017Bma360_SpeakerEBUSS;
		
		// Store unrecognized nodes from loaded XML
		protected List<XElement> _UnknownNodes = new	List<XElement>();
		
		// Store unrecognized attributes from loaded XML
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		// Suspend throwing a property changed notification (Internal only)
		protected	bool	_SendNotification = true;

	#endregion

	#region Constructors

		public	CTIMP017Bma360_SpeakerEBUSS()
		{
			// Starts both strings as empty rather than null before the defaults run, so the
			// setters compare against a real string.
			_TIMP017Bma360_SpeakerEBUSS.RmrLabel = String.Empty;
			_TIMP017Bma360_SpeakerEBUSS.RmrType = String.Empty;
			// Runs through the property setters, so defaults pass the same clamp and validation as
			// any caller value.
			SetDefaultValues();
		}
	
		/// <summary>
		/// This constructor calls this() first to set the defaults, then SetValues copies each
		/// field through the setters; a null source throws NullReferenceException.
		/// </summary>
		public	CTIMP017Bma360_SpeakerEBUSS( CTIMP017Bma360_SpeakerEBUSS timp017bma360_speakerebuss ) : this()
		{
			SetValues( timp017bma360_speakerebuss );
		}
		
	#endregion
		
	#region Destructor
		
		~CTIMP017Bma360_SpeakerEBUSS()
		{
		}
		
	#endregion
	
	#region Public Properties
	
		public	UInt16	TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN
		{
			get { return _TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN; }
			// The setter skips the work if the value is unchanged, clamps to 999 (1500 is stored
			// as 999), validates, then stores; the notification below runs on every assignment,
			// even when the value was equal or rejected.
			set { if ( value != _TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN )
				{ 
					UInt16 valueTemp = value;
					if ( valueTemp > 999 ) valueTemp = 999;
					if ( valueTemp < 0 ) valueTemp = 0;
					if ( IsValidTIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN( valueTemp ) )
					{
						_TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN = valueTemp;
					}
				}
				if ( _SendNotification ) OnPropertyChanged( "TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN" );
			}
		}
		
		public	UInt16	TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN
		{
			get { return _TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN; }
			// Same clamp-then-validate path as the channel above, with the same 0–999 range.
			set { if ( value != _TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN )
				{ 
					UInt16 valueTemp = value;
					if ( valueTemp > 999 ) valueTemp = 999;
					if ( valueTemp < 0 ) valueTemp = 0;
					if ( IsValidTIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN( valueTemp ) )
					{
						_TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = valueTemp;
					}
				}
				if ( _SendNotification ) OnPropertyChanged( "TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN" );
			}
		}
		
		public	UInt32	ID
		{
			get { return _TIMP017Bma360_SpeakerEBUSS.ID; }
			set { if ( value != _TIMP017Bma360_SpeakerEBUSS.ID )
				{ 
					UInt32 valueTemp = value;
					// Values above 4294967040 are clamped to that ceiling, so UInt32.MaxValue is
					// stored as 4294967040.
					if ( valueTemp > 4294967040 ) valueTemp = 4294967040;
					if ( valueTemp < 0 ) valueTemp = 0;
					if ( IsValidID( valueTemp ) )
					{
						_TIMP017Bma360_SpeakerEBUSS.ID = valueTemp;
					}
				}
				if ( _SendNotification ) OnPropertyChanged( "ID" );
			}
		}
		
		public	String	RmrLabel
		{
			get { return _TIMP017Bma360_SpeakerEBUSS.RmrLabel; }
			// Text is not clamped: a null or over-255-character label fails IsValidRmrLabel and
			// the old value stays, with no error raised.
			set { if ( value != _TIMP017Bma360_SpeakerEBUSS.RmrLabel )
				{ 
					string valueTemp = value;
					if ( IsValidRmrLabel( valueTemp ) )
					{
						_TIMP017Bma360_SpeakerEBUSS.RmrLabel = valueTemp;
					}
				}
				if ( _SendNotification ) OnPropertyChanged( "RmrLabel" );
			}
		}
		
		public	String	RmrType
		{
			get { return _TIMP017Bma360_SpeakerEBUSS.RmrType; }
			// Same rule as RmrLabel: null or longer than 255 characters leaves the stored type
			// unchanged.
			set { if ( value != _TIMP017Bma360_SpeakerEBUSS.RmrType )
				{ 
					string valueTemp = value;
					if ( IsValidRmrType( valueTemp ) )
					{
						_TIMP017Bma360_SpeakerEBUSS.RmrType = valueTemp;
					}
				}
				if ( _SendNotification ) OnPropertyChanged( "RmrType" );
			}
		}
		
		
		// Parameter Information
		public static uint TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN_ParameterNumber
		{
			// Matches the parameter number written after the leading 8 in GetEPAConfigString and
			// selected in GetEPAMacroString.
			get { return 1; }
		}
		
		public static uint TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize
		{
			// Field width used for this channel in the command payload; it counts toward the total
			// from GetEPAPayloadLength.
			get { return 5; }
		}
		
		public static uint TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN_PropertyID
		{
			get { return 4056; }
		}
		
		public static uint TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber
		{
			get { return 2; }
		}
		
		public static uint TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize
		{
			get { return 5; }
		}
		
		public static uint TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_PropertyID
		{
			get { return 4057; }
		}
		
		/// <summary>
		/// The ID and the label entries have parameter number 0 and width 0, so they add nothing to
		/// the payload length.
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
		/// Each assignment goes through its setter and raises PropertyChanged while notifications
		/// are on.
		/// </summary>
		public virtual	void	SetDefaultValues()
		{
			TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN = 0;
			TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies field by field through the setters, so the target re-applies clamping and
		/// validation; the source must not be null.
		/// </summary>
		public	void	SetValues( CTIMP017Bma360_SpeakerEBUSS timp017bma360_speakerebuss )
		{
			TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN = timp017bma360_speakerebuss.TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN;
			TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = timp017bma360_speakerebuss.TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN;
			ID = timp017bma360_speakerebuss.ID;
			RmrLabel = timp017bma360_speakerebuss.RmrLabel;
			RmrType = timp017bma360_speakerebuss.RmrType;
		}
		
		/// <summary>
		/// Compares all five stored fields, with value equality for strings; a null or differently
		/// typed argument returns false.
		/// </summary>
		public override bool Equals(Object other)
		{
			return ( other is CTIMP017Bma360_SpeakerEBUSS
				&& _TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN == ((CTIMP017Bma360_SpeakerEBUSS)other)._TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN
				&& _TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN == ((CTIMP017Bma360_SpeakerEBUSS)other)._TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN
				&& _TIMP017Bma360_SpeakerEBUSS.ID == ((CTIMP017Bma360_SpeakerEBUSS)other)._TIMP017Bma360_SpeakerEBUSS.ID
				&& _TIMP017Bma360_SpeakerEBUSS.RmrLabel == ((CTIMP017Bma360_SpeakerEBUSS)other)._TIMP017Bma360_SpeakerEBUSS.RmrLabel
				&& _TIMP017Bma360_SpeakerEBUSS.RmrType == ((CTIMP017Bma360_SpeakerEBUSS)other)._TIMP017Bma360_SpeakerEBUSS.RmrType );
		}

		// override object.GetHashCode
		public	override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// IsValid function: Are the values in the object valid?
		public	virtual	bool	IsValid()
		{
			return (         IsValidTIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN( _TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN )
			                 || IsValidTIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN( _TIMP017Bma360_SpeakerEBUSS.TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN )
			                 || IsValidID( _TIMP017Bma360_SpeakerEBUSS.ID )
			                 || IsValidRmrLabel( _TIMP017Bma360_SpeakerEBUSS.RmrLabel )
			                 || IsValidRmrType( _TIMP017Bma360_SpeakerEBUSS.RmrType ) );
		}
		
		public	virtual	void	GetEPAConfigString( ref string configString )
		{
			// The prefix is "8,<ID>,", so with ID 3 it is "8,3,".
			string configBeginning = string.Format( "{0},{1},", (UInt16)8, ID);
			
			GetEPAConfigString( configBeginning, ref configString );
		}
		
		/// <summary>
		/// Appends and never replaces: with prefix "8,3,", channel 12 and reference channel 4 it
		/// adds "8,3,8,1,12\r\n8,3,8,2,4\r\n" to whatever configString already holds.
		/// </summary>
		public	virtual	void	GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Add Scalar (noniterative) Parameters to string
			configString = string.Concat( configString, string.Format( "{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)8,
				(UInt16)1,
				TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN ) );
			configString = string.Concat( configString, string.Format( "{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)8,
				(UInt16)2,
				TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN ) );
		}
		
		public	virtual	void	GetEPAGroupConfigString( ref string configString )
		{
				// Overwrites configString rather than appending; with ID 3 the result is "8,3".
				configString = string.Format( "{0},{1}", (UInt16)8, ID);
		}
		
		public	virtual	void	GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			// Cleared first, so any pair other than sub-block 8 with parameter 1 or 2 returns an
			// empty string.
			macrostring = string.Empty;
			string beginning = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch( subBlockNumber )
			{
			case 8:
			{
				switch( parameterNumber )
				{
				case 1:
				{
					// Output is the prefix, a comma and the channel value, so prefix "M" and
					// channel 12 give "M,12".
					macrostring = string.Format( "{0},{1}", prefix, TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN );
					break;
				}
				case 2:
				{
					macrostring = string.Format( "{0},{1}", prefix, TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN );
					break;
				}
				}
				break;
			}
			}
		}
		
		public	virtual	void	GetEPAPayloadLength( ref string payloadLength )
		{
			// Sums the fixed widths: 5 + 5 + 0 = 10, returned as the text "10".
			uint	thisPayloadLength = TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize
				+ TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize
				+ ID_MaxParameterSize;
			payloadLength = string.Format( "{0}", thisPayloadLength );
		}
		
		public	virtual void	GetEPACommandPayload( ref string payload )
		{
			// Appends the channel and then the reference channel, each through
			// C1Packet.ConvertNumberToString with width 5 and the value's digit count;
			// SetEPACommandPayload reads them back in this same order.
			payload = string.Concat( payload, C1Packet.ConvertNumberToString( TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN, TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN.ToString().Length ) );
			payload = string.Concat( payload, C1Packet.ConvertNumberToString( TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN, TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN.ToString().Length ) );
		}
		
		public	virtual	void	SetEPACommandPayload( string payload )
		{
			// The same index is passed by ref to both reads, so the order of the two lines must
			// match the write order in GetEPACommandPayload.
			int index = 0;
			// Convert.ToUInt16 throws OverflowException for numbers above 65535; numbers from 1000
			// to 65535 are clamped to 999 by the setter.
			TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN = Convert.ToUInt16( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize ) );
			TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize ) );
			return;
		}
		
		public virtual	void	SetSendNotification( bool send = true )
		{
			// While false, both the setters and OnPropertyChanged skip raising PropertyChanged;
			// call again with true, the default, to resume.
			_SendNotification = send;
		}

	#endregion
	
	#region Protected functions
	
		// Illegal value test for each parameter
		protected	bool	IsValidTIMP017Bma360_SpeakerEBUSS_EBUSS_CHAN( UInt16 timp017bma360_speakerebuss_ebuss_chan )
		{
			bool	isValid = true;
			// Accepts 0 through 999; because the setter clamps first, only a direct call with a
			// larger value returns false.
			if ( ( timp017bma360_speakerebuss_ebuss_chan < 0 || timp017bma360_speakerebuss_ebuss_chan > 999 ) )
			{
				isValid = false;
			}
			else if ( timp017bma360_speakerebuss_ebuss_chan % 1 != 0 && timp017bma360_speakerebuss_ebuss_chan != 999 )
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected	bool	IsValidTIMP017Bma360_SpeakerEBUSS_EBUSS_REF_CHAN( UInt16 timp017bma360_speakerebuss_ebuss_ref_chan )
		{
			bool	isValid = true;
			if ( ( timp017bma360_speakerebuss_ebuss_ref_chan < 0 || timp017bma360_speakerebuss_ebuss_ref_chan > 999 ) )
			{
				isValid = false;
			}
			else if ( timp017bma360_speakerebuss_ebuss_ref_chan % 1 != 0 && timp017bma360_speakerebuss_ebuss_ref_chan != 999 )
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected	bool	IsValidID( UInt32 id )
		{
			bool	isValid = true;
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
			// Null or more than 255 characters fails; an empty string passes.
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
			// Raises only when at least one handler is attached and notifications are enabled.
			if( PropertyChanged!=null && _SendNotification )
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		
	#endregion
		
	}
}
