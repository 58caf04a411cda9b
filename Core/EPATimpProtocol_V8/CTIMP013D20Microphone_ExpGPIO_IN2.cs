// ******************************************************************
// *
// * File Name:         CTIMP013D20Microphone_ExpGPIO_IN2.cs
// * Title:             GPIO_IN2 Parameters / Miscellaneous (Capability Index = 1)
// *
// ******************************************************************
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
	/// To get and set the I/O for the four sensor capabilities. 
	/// 		Mode 
	/// 		0 = Digital_Input, Digital signal from External Hardware (I/O = 1; default)
	/// 		1 = Digital_Output, Digital signal to External Hardware(I/O = 2)
	/// 
	/// 		State
	/// 		0 = Digital_LOW (0x0; default) ( VOLT == 0.0 )
	/// 		1 = Digital_HIGH (0x1) ( VOLT == 3.3 )
    /// </summary>
	public class CTIMP013D20Microphone_ExpGPIO_IN2 : System.ComponentModel.INotifyPropertyChanged
	{/// <summary>
	/// Constructor
	/// </summary>
	public CTIMP013D20Microphone_ExpGPIO_IN2() 
	{
		// The backing strings start empty rather than null so the setter comparisons in
		// SetDefaultValues run against a valid value; IsValidRmrLabel and IsValidRmrType reject
		// null.
		_TIMP013D20Microphone_ExpGPIO_IN2.RmrLabel = String.Empty;
		_TIMP013D20Microphone_ExpGPIO_IN2.RmrType = String.Empty;

		// Defaults go through the public setters, so clamping and validation apply and a
		// PropertyChanged event is raised for each property, though no handler can be attached
		// yet.
		SetDefaultValues();
	}

	/// <summary>
	///    Copy Constructor
	/// </summary>
	/// <param name="timp013d20microphone_expgpio_in2">Object to copy from</param>
	public CTIMP013D20Microphone_ExpGPIO_IN2( CTIMP013D20Microphone_ExpGPIO_IN2 timp013d20microphone_expgpio_in2) : this() 
	{
		// The chained constructor has already applied defaults, so only fields that differ from
		// them are stored, but every setter still raises its event.
		SetValues(timp013d20microphone_expgpio_in2);
	}

	~CTIMP013D20Microphone_ExpGPIO_IN2()
	{
	}

	/// <summary>
	///	   Gets and sets the value of GPIO_IN2_MODE
	///    Valid values:
	///       0 = Digital_Input, Digital signal from External Hardware (I/O = 1; default)
	///       1 = Digital_Output, Digital signal to External Hardware(I/O = 2)
	/// </summary>
	public byte GPIO_IN2_MODE		
	{
		get { return _TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_MODE; }			 
		set 
		{ 
			// The clamp and validation run only when the value changes; the change event below
			// fires even when the value is equal or rejected.
			if (value != _TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_MODE) 
			{ 
				byte tempTimp013d20microphone_expgpio_in2Value = value;

				// A byte cannot be negative, so only the upper bound matters: any value above 1,
				// such as 5, is stored as 1 rather than rejected.
				if ( tempTimp013d20microphone_expgpio_in2Value > 1 )
					tempTimp013d20microphone_expgpio_in2Value = 1;
				if ( tempTimp013d20microphone_expgpio_in2Value < 0 )
					tempTimp013d20microphone_expgpio_in2Value = 0;	
				
				if (IsValidGPIO_IN2_MODE( tempTimp013d20microphone_expgpio_in2Value )) 
				{
					_TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_MODE = tempTimp013d20microphone_expgpio_in2Value; 
				} 
			}

			// This check duplicates the one in OnPropertyChanged; either one alone suppresses the
			// event when notifications are off.
			if ( _SendNotification )
				OnPropertyChanged("GPIO_IN2_MODE"); 
		}
	}

	/// <summary>
	///	   Gets and sets the value of GPIO_IN2_STATE
	///    Valid values:
	///       0 = Digital_LOW (0x0; default) ( VOLT == 0.0 )
	///       1 = Digital_HIGH (0x1) ( VOLT == 3.3 )
	/// </summary>
	public byte GPIO_IN2_STATE		
	{
		get { return _TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_STATE; }			 
		set 
		{ 
			if (value != _TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_STATE) 
			{ 
				byte tempTimp013d20microphone_expgpio_in2Value = value;

				if ( tempTimp013d20microphone_expgpio_in2Value > 1 )
					tempTimp013d20microphone_expgpio_in2Value = 1;
				if ( tempTimp013d20microphone_expgpio_in2Value < 0 )
					tempTimp013d20microphone_expgpio_in2Value = 0;	
				
				if (IsValidGPIO_IN2_STATE( tempTimp013d20microphone_expgpio_in2Value )) 
				{
					_TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_STATE = tempTimp013d20microphone_expgpio_in2Value; 
				} 
			}

			if ( _SendNotification )
				OnPropertyChanged("GPIO_IN2_STATE"); 
		}
	}

	/// <summary>
	///	   Gets and sets the value of ID
	///    Valid values:
	///       ID for a Capability 
	/// </summary>
	public uint ID		
	{
		get { return _TIMP013D20Microphone_ExpGPIO_IN2.ID; }			 
		set 
		{ 
			if (value != _TIMP013D20Microphone_ExpGPIO_IN2.ID) 
			{ 
				uint tempTimp013d20microphone_expgpio_in2Value = value;

				// IDs above 4294967040 (0xFFFFFF00) are clamped to it, so the top 255 uint values
				// can never be stored.
				if ( tempTimp013d20microphone_expgpio_in2Value > 4294967040 )
					tempTimp013d20microphone_expgpio_in2Value = 4294967040;
				if ( tempTimp013d20microphone_expgpio_in2Value < 0 )
					tempTimp013d20microphone_expgpio_in2Value = 0;	
				
				if (IsValidID( tempTimp013d20microphone_expgpio_in2Value )) 
				{
					_TIMP013D20Microphone_ExpGPIO_IN2.ID = tempTimp013d20microphone_expgpio_in2Value; 
				} 
			}

			if ( _SendNotification )
				OnPropertyChanged("ID"); 
		}
	}

	/// <summary>
	///	   Gets and sets the value of RmrLabel
	///    This is the user-configurable label that identifies this component
	/// </summary>
	public string RmrLabel		
	{
		get { return _TIMP013D20Microphone_ExpGPIO_IN2.RmrLabel; }			 
		set 
		{ 
			if (value != _TIMP013D20Microphone_ExpGPIO_IN2.RmrLabel) 
			{ 
				string tempTimp013d20microphone_expgpio_in2Value = value;

				// Strings have no clamp: a null value or one longer than 255 characters is dropped
				// silently, leaving the old label while the event still fires.
				if (IsValidRmrLabel( tempTimp013d20microphone_expgpio_in2Value )) 
				{
					_TIMP013D20Microphone_ExpGPIO_IN2.RmrLabel = tempTimp013d20microphone_expgpio_in2Value; 
				} 
			}

			if ( _SendNotification )
				OnPropertyChanged("RmrLabel"); 
		}
	}

	/// <summary>
	///	   Gets and sets the value of RmrType
	///    This is the manufacturer configurable type string that defines the component
	/// </summary>
	public string RmrType		
	{
		get { return _TIMP013D20Microphone_ExpGPIO_IN2.RmrType; }			 
		set 
		{ 
			if (value != _TIMP013D20Microphone_ExpGPIO_IN2.RmrType) 
			{ 
				string tempTimp013d20microphone_expgpio_in2Value = value;

				if (IsValidRmrType( tempTimp013d20microphone_expgpio_in2Value )) 
				{
					_TIMP013D20Microphone_ExpGPIO_IN2.RmrType = tempTimp013d20microphone_expgpio_in2Value; 
				} 
			}

			if ( _SendNotification )
				OnPropertyChanged("RmrType"); 
		}
	}

    /// <summary>
	/// Gets the Parameter Number for this property (GPIO_IN2_MODE)
	/// </summary>
	public static uint GPIO_IN2_MODE_ParameterNumber
	{
	    get { return 1; }
	}


    /// <summary>
	/// Gets the Maximum Parameter Size for this property (GPIO_IN2_MODE)
	/// </summary>
	public static uint GPIO_IN2_MODE_MaxParameterSize
	{
	    // Each GPIO field uses three characters in the command payload, so GetEPAPayloadLength
	    // reports 3 + 3 + 0 = 6.
	    get { return 3; }
	}


    /// <summary>
	/// Gets the Property ID for this property (GPIO_IN2_MODE)
	/// </summary>
	public static uint GPIO_IN2_MODE_PropertyID
	{
	    get { return 2334; }
	}

    /// <summary>
	/// Gets the Parameter Number for this property (GPIO_IN2_STATE)
	/// </summary>
	public static uint GPIO_IN2_STATE_ParameterNumber
	{
	    get { return 2; }
	}


    /// <summary>
	/// Gets the Maximum Parameter Size for this property (GPIO_IN2_STATE)
	/// </summary>
	public static uint GPIO_IN2_STATE_MaxParameterSize
	{
	    get { return 3; }
	}


    /// <summary>
	/// Gets the Property ID for this property (GPIO_IN2_STATE)
	/// </summary>
	public static uint GPIO_IN2_STATE_PropertyID
	{
	    get { return 2335; }
	}

    /// <summary>
	/// Gets the Parameter Number for this property (ID)
	/// </summary>
	public static uint ID_ParameterNumber
	{
	    // ParameterNumber 0 marks fields that are not sent as numbered parameters; ID goes out
	    // only in the config string header.
	    get { return 0; }
	}


    /// <summary>
	/// Gets the Maximum Parameter Size for this property (ID)
	/// </summary>
	public static uint ID_MaxParameterSize
	{
	    get { return 0; }
	}


    /// <summary>
	/// Gets the Property ID for this property (ID)
	/// </summary>
	public static uint ID_PropertyID
	{
	    get { return 5480; }
	}

    /// <summary>
	/// Gets the Parameter Number for this property (RmrLabel)
	/// </summary>
	public static uint RmrLabel_ParameterNumber
	{
	    get { return 0; }
	}


    /// <summary>
	/// Gets the Maximum Parameter Size for this property (RmrLabel)
	/// </summary>
	public static uint RmrLabel_MaxParameterSize
	{
	    get { return 0; }
	}


    /// <summary>
	/// Gets the Property ID for this property (RmrLabel)
	/// </summary>
	public static uint RmrLabel_PropertyID
	{
	    get { return 65538; }
	}

    /// <summary>
	/// Gets the Parameter Number for this property (RmrType)
	/// </summary>
	public static uint RmrType_ParameterNumber
	{
	    get { return 0; }
	}


    /// <summary>
	/// Gets the Maximum Parameter Size for this property (RmrType)
	/// </summary>
	public static uint RmrType_MaxParameterSize
	{
	    get { return 0; }
	}


    /// <summary>
	/// Gets the Property ID for this property (RmrType)
	/// </summary>
	public static uint RmrType_PropertyID
	{
	    get { return 65539; }
	}


	/// <summary>
	/// Virtual and called from the constructor, so an override runs before the derived constructor
	/// body has set its own fields.
	/// </summary>
	public virtual void SetDefaultValues() 
    {
		GPIO_IN2_MODE = 0; 
		GPIO_IN2_STATE = 0; 
		ID = 0; 
		RmrLabel = "";  
		RmrType = "";  
	}


    /// <summary>
    /// The source must not be null; the properties are copied through the setters, so each one is
    /// validated and raises its event.
    /// </summary>
    public void SetValues( CTIMP013D20Microphone_ExpGPIO_IN2 timp013d20microphone_expgpio_in2) 
    {
		GPIO_IN2_MODE = timp013d20microphone_expgpio_in2.GPIO_IN2_MODE; 
		GPIO_IN2_STATE = timp013d20microphone_expgpio_in2.GPIO_IN2_STATE; 
		ID = timp013d20microphone_expgpio_in2.ID; 
		RmrLabel = timp013d20microphone_expgpio_in2.RmrLabel; 
		RmrType = timp013d20microphone_expgpio_in2.RmrType; 
	}

	/// <summary>
	/// Compares the stored struct fields directly; strings compare by value with ==.
	/// </summary>
	public override bool Equals(Object other)
	{
		return other is CTIMP013D20Microphone_ExpGPIO_IN2 
			&& _TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_MODE == ((CTIMP013D20Microphone_ExpGPIO_IN2)other)._TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_MODE 
			&& _TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_STATE == ((CTIMP013D20Microphone_ExpGPIO_IN2)other)._TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_STATE 
			&& _TIMP013D20Microphone_ExpGPIO_IN2.ID == ((CTIMP013D20Microphone_ExpGPIO_IN2)other)._TIMP013D20Microphone_ExpGPIO_IN2.ID 
			&& _TIMP013D20Microphone_ExpGPIO_IN2.RmrLabel == ((CTIMP013D20Microphone_ExpGPIO_IN2)other)._TIMP013D20Microphone_ExpGPIO_IN2.RmrLabel 
			&& _TIMP013D20Microphone_ExpGPIO_IN2.RmrType == ((CTIMP013D20Microphone_ExpGPIO_IN2)other)._TIMP013D20Microphone_ExpGPIO_IN2.RmrType; 
    }

	/// <summary>
	///	   Serves as a hash function for a particular type. Is suitable for use in hashing algorithms and data structures like a hash table.
	/// </summary>
	/// <returns> A hash code for the current Object. </returns>
	public override int GetHashCode() 
    {
		// Uses the reference hash while Equals compares by value, so two equal instances can hash
		// differently and may not match as dictionary or hash set keys.
		return base.GetHashCode( );
	}

	/// <summary>
	/// Pack and CharSet affect only marshalled layout; inside this class the struct is just private
	/// storage.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP013D20Microphone_ExpGPIO_IN2
	{
        public byte GPIO_IN2_MODE; 
        public byte GPIO_IN2_STATE; 
        public uint ID; 
        public string RmrLabel; 
        public string RmrType; 
	};
    private STIMP013D20Microphone_ExpGPIO_IN2 _TIMP013D20Microphone_ExpGPIO_IN2;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;

	public virtual bool IsValid( ) 
    {
		// The checks are joined with ||, so this returns true as soon as any single field passes.
		return 
			IsValidGPIO_IN2_MODE(_TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_MODE) || 
			IsValidGPIO_IN2_STATE(_TIMP013D20Microphone_ExpGPIO_IN2.GPIO_IN2_STATE) || 
			IsValidID(_TIMP013D20Microphone_ExpGPIO_IN2.ID) || 
			IsValidRmrLabel(_TIMP013D20Microphone_ExpGPIO_IN2.RmrLabel) || 
			IsValidRmrType(_TIMP013D20Microphone_ExpGPIO_IN2.RmrType) ; 
	}

    /// <summary>
    /// This method will get the current contents of the message object as an ASCII string
    /// </summary>
    /// <param name="configString"></param>
    public virtual void GetEPAConfigString(ref string configString)
    {
        // The header is "9,<ID>," with 9 as this capability's sub-block number; with ID 7 and mode
        // 1 the full line is "9,7,9,1,1\r\n".
        String tempString = String.Format("{0},{1},",
            (UInt16)9, ID);
        GetEPAConfigString(tempString, ref configString); 
    }

    /// <summary>
    /// This method will get the current contents of the message object as an ASCII string. This version uses the supplied string for the first part of the message and then appends the definition
    /// </summary>
    /// <param name="configBeginning"></param>
    /// <param name="configString"></param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // Only MODE is written; STATE is not part of the config string.
        if (GPIO_IN2_MODE_ParameterNumber > 0)
            configString += String.Format("{0}{1},{2},{3}\r\n",
				configBeginning,
                (UInt16)9, 
                (UInt16)1, 
                GPIO_IN2_MODE );
    }

    /// <summary>
    /// This method will get the current contents of the message object as an ASCII string for the purposes of config groups
    /// </summary>
    /// <param name="configString"></param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = String.Format("{0},{1}",
            (UInt16)9, ID);
    }

    /// <summary>
    /// This method will return a macro string which contains a macro command and number for the specified property
    /// </summary>
    /// <param name="prefix"></param>
    /// <param name="subBlockNumber"></param>
    /// <param name="parameterNumber"></param>
    /// <param name="macrostring"></param>
    public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
    {
        macrostring = String.Empty;
        // The header string is built but not used afterwards.
        String tempMacroHeader = String.Format( "{0},{1},{2},",
            prefix,
            subBlockNumber,
            parameterNumber);

        // Only sub-block 9, parameter 1 returns text, such as "prefix,1"; every other pair leaves
        // macrostring empty.
        if ( subBlockNumber == 9 )  
            switch(parameterNumber)
            {
                case 1:
                    macrostring = String.Format("{0},{1}",prefix, GPIO_IN2_MODE );
                    return;
            }

    }

    /// <summary>
    /// This method will get the length of the message payload by adding the parameter maxsizes together
    /// </summary>
    /// <param name="payloadLength"></param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        UInt32 paramLength = GPIO_IN2_MODE_MaxParameterSize 
			+ GPIO_IN2_STATE_MaxParameterSize 
			+ ID_MaxParameterSize;
        payloadLength = String.Format("{0}",paramLength);
    }

    /// <summary>
    /// This method will get the current contents of the message object as an ASCII string
    /// </summary>
    /// <param name="payload"></param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Field order here must match SetEPACommandPayload, because the parser reads MODE and then
        // STATE at fixed widths of 3.
        payload += C1Packet.ConvertNumberToString( GPIO_IN2_MODE, GPIO_IN2_MODE_MaxParameterSize, GPIO_IN2_MODE.ToString().Length );
        payload += C1Packet.ConvertNumberToString( GPIO_IN2_STATE, GPIO_IN2_STATE_MaxParameterSize, GPIO_IN2_STATE.ToString().Length );
    }

    /// <summary>
    /// This method will fill the message object given an ASCII string
    /// </summary>
    /// <param name="payload"></param>
    public virtual void SetEPACommandPayload(String payload)
    {
        int Marker = 0;
        // Marker advances past each field it reads; Convert.ToByte throws on values above 255, and
        // values of 2 to 255 are then clamped to 1 by the setter.
        GPIO_IN2_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref Marker, GPIO_IN2_MODE_MaxParameterSize ));
        GPIO_IN2_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref Marker, GPIO_IN2_STATE_MaxParameterSize ));
    }

    /// <summary>
    /// This method will flag whether or not to send notifications when any object changes
    /// </summary>
    /// <param name="send"></param>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }

    protected bool IsValidGPIO_IN2_MODE(byte gpio_in2_mode)
    {
        bool result = true;
        // For a byte the < 0 test and the % 1 test never fail, so only values above 1 are
        // rejected.
        if ( gpio_in2_mode < 0 || gpio_in2_mode > 1 )
        {
            result = false;
        }
        else if ( gpio_in2_mode % 1 != 0 && gpio_in2_mode != 1)
        {
            result = false;
        }
        return result; 
    }
    protected bool IsValidGPIO_IN2_STATE(byte gpio_in2_state)
    {
        bool result = true;
        if ( gpio_in2_state < 0 || gpio_in2_state > 1 )
        {
            result = false;
        }
        else if ( gpio_in2_state % 1 != 0 && gpio_in2_state != 1)
        {
            result = false;
        }
        return result; 
    }
    protected bool IsValidID(uint id)
    {
        bool result = true;
        if ( id < 0 || id > 4294967040 )
        {
            result = false;
        }
        else if ( id % 1 != 0 && id != 4294967040)
        {
            result = false;
        }
        return result; 
    }
    protected bool IsValidRmrLabel( string rmrlabel)
    { 
        bool result = true; 
        // Null and strings longer than 255 characters fail, and an empty string passes.
        if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) 
            result = false; 

        return result; 
    }
    protected bool IsValidRmrType( string rmrtype)
    { 
        bool result = true; 
        if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) 
            result = false; 

        return result; 
    }


    #region INotifyPropertyChanged Members

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
        // Copy the handler to a local first if it may be unsubscribed from another thread between
        // this null check and the call.
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }

	#endregion
    }
}
