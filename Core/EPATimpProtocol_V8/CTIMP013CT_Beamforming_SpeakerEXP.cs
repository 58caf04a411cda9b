using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
  /// <summary>Defines a CTIMP013CT_Beamforming_SpeakerEXP class.</summary>
  public class CTIMP013CT_Beamforming_SpeakerEXP :  System.ComponentModel.INotifyPropertyChanged
  {
	#region Fields

	/// <summary>The property ID for the TIMP013CT_Beamforming_SpeakerEXP_EXP_SN property.</summary>
	public static UInt32 TIMP013CT_Beamforming_SpeakerEXP_EXP_SN_PropertyID { get { return 3347; } }
	/// <summary>The parameter number for the TIMP013CT_Beamforming_SpeakerEXP_EXP_SN property.</summary>
	public static UInt32 TIMP013CT_Beamforming_SpeakerEXP_EXP_SN_ParameterNumber { get { return 1; } }
	/// <summary>The parameter max length for the TIMP013CT_Beamforming_SpeakerEXP_EXP_SN property.</summary>
	public static UInt32 TIMP013CT_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize { get { return 32; } }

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

	/// <summary>Defines a STIMP013CT_Beamforming_SpeakerEXP structure.</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1,  CharSet=CharSet.Auto)]
	private struct STIMP013CT_Beamforming_SpeakerEXP
	{
		/// <summary>The expansion serial number value.</summary>
		public string TIMP013CT_Beamforming_SpeakerEXP_EXP_SN;
		/// <summary>The ID value.</summary>
		public UInt32 ID;
		/// <summary>The label value.</summary>
		public string RmrLabel;
		/// <summary>The type value.</summary>
		public string RmrType;
	}

	/// <summary>Declares a STIMP013CT_Beamforming_SpeakerEXP variable.</summary>
	STIMP013CT_Beamforming_SpeakerEXP _TIMP013CT_Beamforming_SpeakerEXP;

	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	protected bool _SendNotification = true;
	#endregion


	#region Constructors

	/// <summary>Constructor for the CTIMP013CT_Beamforming_SpeakerEXP class.</summary>
	public CTIMP013CT_Beamforming_SpeakerEXP()
	{
		// Initialize non-zero values
		_TIMP013CT_Beamforming_SpeakerEXP.TIMP013CT_Beamforming_SpeakerEXP_EXP_SN = string.Empty;
		_TIMP013CT_Beamforming_SpeakerEXP.RmrLabel = string.Empty;
		_TIMP013CT_Beamforming_SpeakerEXP.RmrType = string.Empty;
		// As with the other class, the string fields start empty, not null, and SetDefaultValues
		// then assigns every value through the validating setters.
		SetDefaultValues();
	}

	/// <summary>Constructor that creates a new CTIMP013CT_Beamforming_SpeakerEXP class from an existing one.</summary>
	/// <param name="timp013ct_beamforming_speakerexp">The CTIMP013CT_Beamforming_SpeakerEXP value to use when initializing the new one.</param>
	public CTIMP013CT_Beamforming_SpeakerEXP(CTIMP013CT_Beamforming_SpeakerEXP timp013ct_beamforming_speakerexp ) : this()
	{
		// this() has already applied the defaults. The copied serial number, ID, label and type
		// then pass through the setters, so each is validated again.
		SetValues(timp013ct_beamforming_speakerexp);
	}
	/// <summary>Destructor for the CTIMP013CT_Beamforming_SpeakerEXP class.</summary>
	~CTIMP013CT_Beamforming_SpeakerEXP()
	{

	}
	
	#endregion

	#region Properties

	/// <summary>The TIMP013CT_Beamforming_SpeakerEXP_EXP_SN property.</summary>
	public string TIMP013CT_Beamforming_SpeakerEXP_EXP_SN
	{
		get { return _TIMP013CT_Beamforming_SpeakerEXP.TIMP013CT_Beamforming_SpeakerEXP_EXP_SN; }
		set
		{ 
			if( value != _TIMP013CT_Beamforming_SpeakerEXP.TIMP013CT_Beamforming_SpeakerEXP_EXP_SN )
			{
				string temp = value; 
				// A null serial number, or one longer than 32 characters, fails validation and the
				// old value is kept. No truncation happens here.
				if( IsValidTIMP013CT_Beamforming_SpeakerEXP_EXP_SN( temp ) )
				{
					_TIMP013CT_Beamforming_SpeakerEXP.TIMP013CT_Beamforming_SpeakerEXP_EXP_SN = temp;
				}
			}
			// The notice fires whether or not the value was stored.
			if( _SendNotification == true )
			{
				OnPropertyChanged("TIMP013CT_Beamforming_SpeakerEXP_EXP_SN");
			}
		}
	}

	/// <summary>The ID property.</summary>
	public UInt32 ID
	{
		get { return _TIMP013CT_Beamforming_SpeakerEXP.ID; }
		set
		{ 
			if( value != _TIMP013CT_Beamforming_SpeakerEXP.ID )
			{
				UInt32 temp = value; 
				// Values above 4294967040 are stored as 4294967040. That clamped value always
				// passes IsValidID.
				if (temp > 4294967040) temp = 4294967040; if (temp < 0) temp = 0; 
				if( IsValidID( temp ) )
				{
					_TIMP013CT_Beamforming_SpeakerEXP.ID = temp;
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
		get { return _TIMP013CT_Beamforming_SpeakerEXP.RmrLabel; }
		set
		{ 
			if( value != _TIMP013CT_Beamforming_SpeakerEXP.RmrLabel )
			{
				string temp = value; 
				if( IsValidRmrLabel( temp ) )
				{
					_TIMP013CT_Beamforming_SpeakerEXP.RmrLabel = temp;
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
		get { return _TIMP013CT_Beamforming_SpeakerEXP.RmrType; }
		set
		{ 
			if( value != _TIMP013CT_Beamforming_SpeakerEXP.RmrType )
			{
				string temp = value; 
				if( IsValidRmrType( temp ) )
				{
					_TIMP013CT_Beamforming_SpeakerEXP.RmrType = temp;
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
		TIMP013CT_Beamforming_SpeakerEXP_EXP_SN = "";
		ID = 0;
		RmrLabel = "";
		RmrType = "";

	}
	/// <summary>Copies an existing CTIMP013CT_Beamforming_SpeakerEXP class.</summary>
	/// <param name="timp013ct_beamforming_speakerexp">The CTIMP013CT_Beamforming_SpeakerEXP value to initialize the values to.</param>
	public void SetValues(CTIMP013CT_Beamforming_SpeakerEXP timp013ct_beamforming_speakerexp )
	{
		TIMP013CT_Beamforming_SpeakerEXP_EXP_SN = timp013ct_beamforming_speakerexp.TIMP013CT_Beamforming_SpeakerEXP_EXP_SN;
		ID = timp013ct_beamforming_speakerexp.ID;
		RmrLabel = timp013ct_beamforming_speakerexp.RmrLabel;
		RmrType = timp013ct_beamforming_speakerexp.RmrType;
	}

	/// <summary>Checks two CTIMP013CT_Beamforming_SpeakerEXP classes for equality.</summary>
	/// <param name="other">The CTIMP013CT_Beamforming_SpeakerEXP to check against the current one.</param>
	///	<returns>Bool indictating if the objects are equal.</returns>
	public override bool Equals(object other )
	{
		// This compares every stored field, using ordinal equality on the serial number, label and
		// type.
		return( other is CTIMP013CT_Beamforming_SpeakerEXP && _TIMP013CT_Beamforming_SpeakerEXP.TIMP013CT_Beamforming_SpeakerEXP_EXP_SN == ((CTIMP013CT_Beamforming_SpeakerEXP)other)._TIMP013CT_Beamforming_SpeakerEXP.TIMP013CT_Beamforming_SpeakerEXP_EXP_SN && _TIMP013CT_Beamforming_SpeakerEXP.ID == ((CTIMP013CT_Beamforming_SpeakerEXP)other)._TIMP013CT_Beamforming_SpeakerEXP.ID && _TIMP013CT_Beamforming_SpeakerEXP.RmrLabel == ((CTIMP013CT_Beamforming_SpeakerEXP)other)._TIMP013CT_Beamforming_SpeakerEXP.RmrLabel && _TIMP013CT_Beamforming_SpeakerEXP.RmrType == ((CTIMP013CT_Beamforming_SpeakerEXP)other)._TIMP013CT_Beamforming_SpeakerEXP.RmrType );
	}

	public override int GetHashCode()
	{
		return base.GetHashCode ();
	}

	///	<summary>Checks the current values to if they are valid (can be sent to a unit.</summary>
	///	<returns>Bool indictating if the values are valid.</returns>
	public virtual bool IsValid()
	{
		return ( IsValidTIMP013CT_Beamforming_SpeakerEXP_EXP_SN( TIMP013CT_Beamforming_SpeakerEXP_EXP_SN ) || IsValidID( ID ) || IsValidRmrLabel( RmrLabel ) || IsValidRmrType( RmrType ) );
	}

	/// <summary>Gets the EPA config string for this class.</summary>
	/// <param name="configString">The string to store the config string in.</param>
	public virtual void GetEPAConfigString( ref string configString)
	{
      // The prefix uses sub-block 9 followed by the ID. With ID 5 it is "9,5,".
      string ConfigBeginning = string.Format("{0},{1},",9,ID);

      // The overload this calls appends nothing. configString is therefore left exactly as the
      // caller passed it.
      GetEPAConfigString(ConfigBeginning,ref configString);
	}

	/// <summary>Gets the EPA config string for this class.</summary>
	/// <param name="configString">The string to store the config string in.</param>
	/// <param name="configBeginning">The beginning of the config string the goes before </param>
	public virtual void GetEPAConfigString( string configBeginning,ref string configString)
	{
	}

	/// <summary>Gets the EPA config string for the group.</summary>
	/// <param name="configString">The string to store the config string in.</param>
	public virtual void GetEPAGroupConfigString( ref string configString)
	{
      	// This overwrites configString. With ID 5 the result is "9,5".
      	configString = string.Format("{0},{1}",9,ID);
	}

	/// <summary>Creates an EPA macro string for the specified subblock.</summary>
	/// <param name="prefix">The macro prefix to use.</param>
	/// <param name="subBlockNumber">The sub-block number of the parameter.</param>
	/// <param name="parameterNumber">The parameter number to create a macro for.</param>
	/// <param name="macrostring">The string to store the macro string in.</param>
	public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
	{
		// Every call returns an empty string, because sub-block 9 has no cases that produce a
		// macro.
		macrostring = string.Empty;
		string BasePrefix = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
      	if (subBlockNumber == 9)
      	{
      		switch ( parameterNumber )
      		{
				default:
					return;
			}
		}
	}


	/// <summary>Gets the total EPA payload length.</summary>
	/// <param name="payloadLength">The string to store the payload length in.</param> 
	public virtual void GetEPAPayloadLength( ref string payloadLength)
	{
      // The total is the 32-character serial width plus 0 for the ID, giving "32".
      UInt32 payload = TIMP013CT_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}",payload);

	}

	/// <summary>Gets the EPA packet payload for sending to a unit.</summary>
	/// <param name="payload">The string to store the payload in.</param>
	public virtual void GetEPACommandPayload(ref string payload)
	{
       // The serial number is appended as stored, without padding. A value shorter than 32
       // characters yields a payload shorter than the width GetEPAPayloadLength reports.
       payload += TIMP013CT_Beamforming_SpeakerEXP_EXP_SN;
	}

	/// <summary>Sets the EPA packet payload for sending to a unit.</summary>
	/// <param name="payload">The string to store the payload in.</param>
	public virtual void SetEPACommandPayload(string payload)
	{
       int currentSpot = 0;
       // The payload must hold at least 32 characters, or Substring throws
       // ArgumentOutOfRangeException. Only NUL characters are trimmed from both ends, so spaces
       // are kept. The result is always at most 32 characters and so passes the serial-number
       // check.
       TIMP013CT_Beamforming_SpeakerEXP_EXP_SN = payload.Substring(currentSpot, 32).Trim((char)0);
       // This advances the read position past the 32-character serial field.
       currentSpot += 32;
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
		// Turning notices off silences both the setters and OnPropertyChanged until the flag is
		// set back to true.
		_SendNotification = send;
	}
	#endregion

	#region Validation

	 /// <summary>Validates the TIMP013CT_Beamforming_SpeakerEXP_EXP_SN parameter.</summary>
	protected bool IsValidTIMP013CT_Beamforming_SpeakerEXP_EXP_SN(string timp013ct_beamforming_speakerexp_exp_sn )
	{
		bool ret_val = true;
		// The length check on the serial number matches the 32-character field width used by
		// SetEPACommandPayload.
		if( timp013ct_beamforming_speakerexp_exp_sn == null || timp013ct_beamforming_speakerexp_exp_sn.Length < 0 || timp013ct_beamforming_speakerexp_exp_sn.Length > 32 )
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
          // The flag is checked again here, so derived overrides that call base respect the
          // notification switch.
          if(PropertyChanged != null && _SendNotification == true)
          {
               PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs(name));
          }
     }
	#endregion
  }
}
