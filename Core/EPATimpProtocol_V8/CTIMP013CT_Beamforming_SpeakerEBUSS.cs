using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
  /// <summary>Defines a CTIMP013CT_Beamforming_SpeakerEBUSS class.</summary>
  public class CTIMP013CT_Beamforming_SpeakerEBUSS :  System.ComponentModel.INotifyPropertyChanged
  {
	#region Fields

	/// <summary>The property ID for the TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN property.</summary>
	public static UInt32 TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_PropertyID { get { return 3345; } }
	/// <summary>The parameter number for the TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN property.</summary>
	public static UInt32 TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_ParameterNumber { get { return 1; } }
	/// <summary>The parameter max length for the TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN property.</summary>
	public static UInt32 TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize { get { return 5; } }
	/// <summary>The property ID for the TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN property.</summary>
	public static UInt32 TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_PropertyID { get { return 3346; } }
	/// <summary>The parameter number for the TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN property.</summary>
	public static UInt32 TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber { get { return 2; } }
	/// <summary>The parameter max length for the TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN property.</summary>
	public static UInt32 TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize { get { return 5; } }

	/// <summary>The property ID for the ID property.</summary>
	public static UInt32 ID_PropertyID { get { return 5480; } }
	/// <summary>The parameter number for the ID property.</summary>
	public static UInt32 ID_ParameterNumber { get { return 0; } }
	/// <summary>The parameter max length for the ID property.</summary>
	public static UInt32 ID_MaxParameterSize { get { return 0; } }
	/// <summary>The property ID for the RmrLabel property.</summary>
	public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
	/// <summary>The parameter number for the RmrLabel property.</summary>
	public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
	/// <summary>The parameter max length for the RmrLabel property.</summary>
	public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
	/// <summary>The property ID for the RmrType property.</summary>
	public static UInt32 RmrType_PropertyID { get { return 65539; } }
	/// <summary>The parameter number for the RmrType property.</summary>
	public static UInt32 RmrType_ParameterNumber { get { return 0; } }
	/// <summary>The parameter max length for the RmrType property.</summary>
	public static UInt32 RmrType_MaxParameterSize { get { return 0; } }

	/// <summary>Defines a STIMP013CT_Beamforming_SpeakerEBUSS structure.</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1,  CharSet=CharSet.Auto)]
	private struct STIMP013CT_Beamforming_SpeakerEBUSS
	{
		/// <summary>The EBUSS channel value.</summary>
		public UInt16 TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN;
		/// <summary>The EBUSS reference channel value.</summary>
		public UInt16 TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN;
		/// <summary>The ID value.</summary>
		public UInt32 ID;
		/// <summary>The label value.</summary>
		public string RmrLabel;
		/// <summary>The type value.</summary>
		public string RmrType;
	}

	/// <summary>Declares a STIMP013CT_Beamforming_SpeakerEBUSS variable.</summary>
	STIMP013CT_Beamforming_SpeakerEBUSS _TIMP013CT_Beamforming_SpeakerEBUSS;

	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	protected bool _SendNotification = true;
	#endregion


	#region Constructors

	/// <summary>Constructor for the CTIMP013CT_Beamforming_SpeakerEBUSS class.</summary>
	public CTIMP013CT_Beamforming_SpeakerEBUSS()
	{
		// Initialize non-zero values
		_TIMP013CT_Beamforming_SpeakerEBUSS.RmrLabel = string.Empty;
		_TIMP013CT_Beamforming_SpeakerEBUSS.RmrType = string.Empty;
		// The string fields were set to empty above because the struct leaves them null. Every
		// default below then goes through its property setter, so it is clamped, validated and
		// raises a change notice like any other assignment.
		SetDefaultValues();
	}

	/// <summary>Constructor that creates a new CTIMP013CT_Beamforming_SpeakerEBUSS class from an existing one.</summary>
	/// <param name="timp013ct_beamforming_speakerebuss">The CTIMP013CT_Beamforming_SpeakerEBUSS value to use when initializing the new one.</param>
	public CTIMP013CT_Beamforming_SpeakerEBUSS(CTIMP013CT_Beamforming_SpeakerEBUSS timp013ct_beamforming_speakerebuss ) : this()
	{
		// this() has already applied the defaults. The copy then goes through the setters, so each
		// copied value is validated again and raises its own change notice unless notices are off.
		SetValues(timp013ct_beamforming_speakerebuss);
	}
	/// <summary>Destructor for the CTIMP013CT_Beamforming_SpeakerEBUSS class.</summary>
	~CTIMP013CT_Beamforming_SpeakerEBUSS()
	{

	}
	
	#endregion

	#region Properties

	/// <summary>The TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN property.</summary>
	public UInt16 TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN
	{
		get { return _TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN; }
		set
		{ 
			if( value != _TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN )
			{
				UInt16 temp = value; 
				// Values above 999 are clamped to 999 rather than rejected, so a setter call with
				// 1200 stores 999. The lower clamp never fires on an unsigned type.
				if (temp > 999) temp = 999; if (temp < 0) temp = 0; 
				// The clamped value always passes this check. Out-of-range input is therefore
				// narrowed, not refused.
				if( IsValidTIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN( temp ) )
				{
					_TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = temp;
				}
			}
			// A change notice is raised even when the value was equal to the stored one or was not
			// stored.
			if( _SendNotification == true )
			{
				OnPropertyChanged("TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN");
			}
		}
	}
	/// <summary>The TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN property.</summary>
	public UInt16 TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN
	{
		get { return _TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN; }
		set
		{ 
			if( value != _TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN )
			{
				UInt16 temp = value; 
				// This uses the same clamp as the channel, so 5000 is stored as 999.
				if (temp > 999) temp = 999; if (temp < 0) temp = 0; 
				if( IsValidTIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN( temp ) )
				{
					_TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = temp;
				}
			}
			if( _SendNotification == true )
			{
				OnPropertyChanged("TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN");
			}
		}
	}

	/// <summary>The ID property.</summary>
	public UInt32 ID
	{
		get { return _TIMP013CT_Beamforming_SpeakerEBUSS.ID; }
		set
		{ 
			if( value != _TIMP013CT_Beamforming_SpeakerEBUSS.ID )
			{
				UInt32 temp = value; 
				// The upper bound is 255 below UInt32.MaxValue. For example, 4294967295 is stored
				// as 4294967040.
				if (temp > 4294967040) temp = 4294967040; if (temp < 0) temp = 0; 
				if( IsValidID( temp ) )
				{
					_TIMP013CT_Beamforming_SpeakerEBUSS.ID = temp;
				}
			}
			if( _SendNotification == true )
			{
				OnPropertyChanged("ID");
			}
		}
	}
	/// <summary>The RmrLabel property.</summary>
	public string RmrLabel
	{
		get { return _TIMP013CT_Beamforming_SpeakerEBUSS.RmrLabel; }
		set
		{ 
			if( value != _TIMP013CT_Beamforming_SpeakerEBUSS.RmrLabel )
			{
				string temp = value; 
				// A null label fails validation and the previous label is kept. A label longer
				// than 255 characters is also dropped, not truncated.
				if( IsValidRmrLabel( temp ) )
				{
					_TIMP013CT_Beamforming_SpeakerEBUSS.RmrLabel = temp;
				}
			}
			if( _SendNotification == true )
			{
				OnPropertyChanged("RmrLabel");
			}
		}
	}
	/// <summary>The RmrType property.</summary>
	public string RmrType
	{
		get { return _TIMP013CT_Beamforming_SpeakerEBUSS.RmrType; }
		set
		{ 
			if( value != _TIMP013CT_Beamforming_SpeakerEBUSS.RmrType )
			{
				string temp = value; 
				// The same rule as the label applies: a null or over-255-character value leaves
				// the stored type unchanged.
				if( IsValidRmrType( temp ) )
				{
					_TIMP013CT_Beamforming_SpeakerEBUSS.RmrType = temp;
				}
			}
			if( _SendNotification == true )
			{
				OnPropertyChanged("RmrType");
			}
		}
	}


	#endregion

	#region Methods

	/// <summary>Sets the class to it's default values.</summary>
	public virtual void SetDefaultValues()
	{
		TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = 0;
		TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = 0;
		ID = 0;
		RmrLabel = "";
		RmrType = "";

	}
	/// <summary>Copies an existing CTIMP013CT_Beamforming_SpeakerEBUSS class.</summary>
	/// <param name="timp013ct_beamforming_speakerebuss">The CTIMP013CT_Beamforming_SpeakerEBUSS value to initialize the values to.</param>
	public void SetValues(CTIMP013CT_Beamforming_SpeakerEBUSS timp013ct_beamforming_speakerebuss )
	{
		TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = timp013ct_beamforming_speakerebuss.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN;
		TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = timp013ct_beamforming_speakerebuss.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN;
		ID = timp013ct_beamforming_speakerebuss.ID;
		RmrLabel = timp013ct_beamforming_speakerebuss.RmrLabel;
		RmrType = timp013ct_beamforming_speakerebuss.RmrType;
	}

	/// <summary>Checks two CTIMP013CT_Beamforming_SpeakerEBUSS classes for equality.</summary>
	/// <param name="other">The CTIMP013CT_Beamforming_SpeakerEBUSS to check against the current one.</param>
	///	<returns>Bool indictating if the objects are equal.</returns>
	public override bool Equals(object other )
	{
		// This compares the stored struct fields directly, including ordinal string equality on
		// label and type. An argument that is null or of another type gives false.
		return( other is CTIMP013CT_Beamforming_SpeakerEBUSS && _TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN == ((CTIMP013CT_Beamforming_SpeakerEBUSS)other)._TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN && _TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN == ((CTIMP013CT_Beamforming_SpeakerEBUSS)other)._TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN && _TIMP013CT_Beamforming_SpeakerEBUSS.ID == ((CTIMP013CT_Beamforming_SpeakerEBUSS)other)._TIMP013CT_Beamforming_SpeakerEBUSS.ID && _TIMP013CT_Beamforming_SpeakerEBUSS.RmrLabel == ((CTIMP013CT_Beamforming_SpeakerEBUSS)other)._TIMP013CT_Beamforming_SpeakerEBUSS.RmrLabel && _TIMP013CT_Beamforming_SpeakerEBUSS.RmrType == ((CTIMP013CT_Beamforming_SpeakerEBUSS)other)._TIMP013CT_Beamforming_SpeakerEBUSS.RmrType );
	}

	public override int GetHashCode()
	{
		return base.GetHashCode ();
	}

	///	<summary>Checks the current values to if they are valid (can be sent to a unit.</summary>
	///	<returns>Bool indictating if the values are valid.</returns>
	public virtual bool IsValid()
	{
		return ( IsValidTIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN( TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN ) || IsValidTIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN( TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN ) || IsValidID( ID ) || IsValidRmrLabel( RmrLabel ) || IsValidRmrType( RmrType ) );
	}

	/// <summary>Gets the EPA config string for this class.</summary>
	/// <param name="configString">The string to store the config string in.</param>
	public virtual void GetEPAConfigString( ref string configString)
	{
      // The prefix is sub-block 8 followed by the instance ID. With ID 5 it is "8,5,".
      string ConfigBeginning = string.Format("{0},{1},",8,ID);

      GetEPAConfigString(ConfigBeginning,ref configString);
	}

	/// <summary>Gets the EPA config string for this class.</summary>
	/// <param name="configString">The string to store the config string in.</param>
	/// <param name="configBeginning">The beginning of the config string the goes before </param>
	public virtual void GetEPAConfigString( string configBeginning,ref string configString)
	{
        // Each line appends a row of prefix, block 8, parameter number and value, ending in CRLF.
        // With ID 5, channel 12 and reference 3 it appends "8,5,8,1,12\r\n" and then
        // "8,5,8,2,3\r\n". The rows are added to whatever configString already holds.
        configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,8,1,TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN);
        configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,8,2,TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN);
	}

	/// <summary>Gets the EPA config string for the group.</summary>
	/// <param name="configString">The string to store the config string in.</param>
	public virtual void GetEPAGroupConfigString( ref string configString)
	{
      	// This overwrites configString rather than appending to it. With ID 5 the result is "8,5".
      	configString = string.Format("{0},{1}",8,ID);
	}

	/// <summary>Creates an EPA macro string for the specified subblock.</summary>
	/// <param name="prefix">The macro prefix to use.</param>
	/// <param name="subBlockNumber">The sub-block number of the parameter.</param>
	/// <param name="parameterNumber">The parameter number to create a macro for.</param>
	/// <param name="macrostring">The string to store the macro string in.</param>
	public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
	{
		// The macro string is reset first, so any sub-block or parameter that does not match
		// leaves it empty.
		macrostring = string.Empty;
		string BasePrefix = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
      	if (subBlockNumber == 8)
      	{
      		switch ( parameterNumber )
      		{
			case 1:
					// The value follows the caller's prefix directly. BasePrefix is not used here,
					// so with prefix "P" and channel 12 the result is "P,12".
					macrostring = string.Format("{0},{1}",prefix,TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN);
					return;
			case 2:
					macrostring = string.Format("{0},{1}",prefix,TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN);
					return;
				default:
					return;
			}
		}
	}


	/// <summary>Gets the total EPA payload length.</summary>
	/// <param name="payloadLength">The string to store the payload length in.</param> 
	public virtual void GetEPAPayloadLength( ref string payloadLength)
	{
      // The total is the sum of the fixed field widths: 5 + 5 + 0 for the ID, giving "10". Label
      // and type are not counted.
      UInt32 payload = TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize + TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}",payload);

	}

	/// <summary>Gets the EPA packet payload for sending to a unit.</summary>
	/// <param name="payload">The string to store the payload in.</param>
	public virtual void GetEPACommandPayload(ref string payload)
	{
       // Each field is appended at its fixed width of 5. The order here must match the read order
       // in SetEPACommandPayload.
       payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN, TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN.ToString().Length);
       payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN, TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN.ToString().Length);
	}

	/// <summary>Sets the EPA packet payload for sending to a unit.</summary>
	/// <param name="payload">The string to store the payload in.</param>
	public virtual void SetEPACommandPayload(string payload)
	{
       // currentSpot is passed by ref and advances past each field as it is read. Swapping these
       // two lines would read the fields in the wrong order.
       int currentSpot = 0;
       // Convert.ToUInt16 throws OverflowException for a number outside 0..65535. A number in
       // range that is above 999 is then clamped by the setter.
       TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload,ref currentSpot, TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize));
       TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload,ref currentSpot, TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
	}
	
#region UnknownNodes

#endregion
#region UnknownAttribute

#endregion

	#endregion

 
	#region Notification
	/// <summary>Set notification for changes</summary>
	/// <param name="send">Sets whether or not to send notification</param>
	/// <returns>void</returns>
	public virtual void SetSendNotification(bool send = true)
	{
		// With notices off, the setters and OnPropertyChanged raise nothing. This lets bulk loads
		// avoid firing one notice per field.
		_SendNotification = send;
	}
	#endregion

	#region Validation

	 /// <summary>Validates the TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN parameter.</summary>
	protected bool IsValidTIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN(UInt16 timp013ct_beamforming_speakerebuss_ebuss_chan )
	{
		bool ret_val = true;
		if( timp013ct_beamforming_speakerebuss_ebuss_chan < 0 || timp013ct_beamforming_speakerebuss_ebuss_chan > 999 )
		{
			 ret_val = false;
		}
               else if (timp013ct_beamforming_speakerebuss_ebuss_chan % 1 != 0 && timp013ct_beamforming_speakerebuss_ebuss_chan != 999)
               {
                    ret_val = false;
               }
		return ret_val;
	}
	 /// <summary>Validates the TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN parameter.</summary>
	protected bool IsValidTIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN(UInt16 timp013ct_beamforming_speakerebuss_ebuss_ref_chan )
	{
		bool ret_val = true;
		if( timp013ct_beamforming_speakerebuss_ebuss_ref_chan < 0 || timp013ct_beamforming_speakerebuss_ebuss_ref_chan > 999 )
		{
			 ret_val = false;
		}
               else if (timp013ct_beamforming_speakerebuss_ebuss_ref_chan % 1 != 0 && timp013ct_beamforming_speakerebuss_ebuss_ref_chan != 999)
               {
                    ret_val = false;
               }
		return ret_val;
	}

	 /// <summary>Validates the ID parameter.</summary>
	protected bool IsValidID(UInt32 id )
	{
		bool ret_val = true;
		if( id < 0 || id > 4294967040 )
		{
			 ret_val = false;
		}
               else if (id % 1 != 0 && id != 4294967040)
               {
                    ret_val = false;
               }
		return ret_val;
	}

	 /// <summary>Validates the RmrLabel parameter.</summary>
	protected bool IsValidRmrLabel(string rmrlabel )
	{
		bool ret_val = true;
		if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
		{
			 ret_val = false;
		}
		return ret_val;
	}
	 /// <summary>Validates the RmrType parameter.</summary>
	protected bool IsValidRmrType(string rmrtype )
	{
		bool ret_val = true;
		if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
		{
			 ret_val = false;
		}
		return ret_val;
	}

	#endregion


	#region Change_Notification
	public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
     protected virtual void OnPropertyChanged( string name )
     {
          // The flag is checked here as well as in each setter. Because OnPropertyChanged is
          // virtual, an override that calls base still respects the switch.
          if(PropertyChanged != null && _SendNotification == true)
          {
               PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs(name));
          }
     }
	#endregion
  }
}
