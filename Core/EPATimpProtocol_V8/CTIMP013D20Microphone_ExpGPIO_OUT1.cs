// ******************************************************************
// *
// * File Name:         CTIMP013D20Microphone_ExpGPIO_OUT1.cs
// * Title:             GPIO_OUT Parameters / Miscellaneous Out1(Capability Index = 2)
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
	/// To get and set the I/O for the four sensor capabilities..
	/// 		Mode 
	/// 		0 = Digital_Input, Digital signal from External Hardware (I/O = 1; default)
	/// 		1 = Digital_Output, Digital signal to External Hardware(I/O = 2)
	/// 
	/// 		State
	/// 		0 = Digital_LOW (0x0; default) ( VOLT == 0.0 )
	/// 		1 = Digital_HIGH (0x1) ( VOLT == 3.3 )
    /// </summary>
	public class CTIMP013D20Microphone_ExpGPIO_OUT1 : System.ComponentModel.INotifyPropertyChanged
	{/// <summary>
	/// Constructor
	/// </summary>
	public CTIMP013D20Microphone_ExpGPIO_OUT1() 
	{
		// Starts with empty strings, as in the IN2 class, so that the validated setters called by
		// SetDefaultValues compare against a non-null value.
		_TIMP013D20Microphone_ExpGPIO_OUT1.RmrLabel = String.Empty;
		_TIMP013D20Microphone_ExpGPIO_OUT1.RmrType = String.Empty;

		SetDefaultValues();
	}

	/// <summary>
	///    Copy Constructor
	/// </summary>
	/// <param name="timp013d20microphone_expgpio_out1">Object to copy from</param>
	public CTIMP013D20Microphone_ExpGPIO_OUT1( CTIMP013D20Microphone_ExpGPIO_OUT1 timp013d20microphone_expgpio_out1) : this() 
	{
		// Runs after this() has applied defaults; each setter still raises its PropertyChanged
		// event even when the value already matches.
		SetValues(timp013d20microphone_expgpio_out1);
	}

	~CTIMP013D20Microphone_ExpGPIO_OUT1()
	{
	}

	/// <summary>
	///	   Gets and sets the value of GPIO_OUT1_MODE
	///    Valid values:
	///       0 = Digital_Input, Digital signal from External Hardware (I/O = 1; default)
	///       1 = Digital_Output, Digital signal to External Hardware(I/O = 2)
	/// </summary>
	public byte GPIO_OUT1_MODE		
	{
		get { return _TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_MODE; }			 
		set 
		{ 
			// A value that matches the current one skips the clamp and check, but the event below
			// is raised on every set.
			if (value != _TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_MODE) 
			{ 
				byte tempTimp013d20microphone_expgpio_out1Value = value;

				// Values of 2 to 255 are stored as 1, for example 200 becomes 1, because the
				// validator then accepts the clamped value.
				if ( tempTimp013d20microphone_expgpio_out1Value > 1 )
					tempTimp013d20microphone_expgpio_out1Value = 1;
				if ( tempTimp013d20microphone_expgpio_out1Value < 0 )
					tempTimp013d20microphone_expgpio_out1Value = 0;	
				
				if (IsValidGPIO_OUT1_MODE( tempTimp013d20microphone_expgpio_out1Value )) 
				{
					_TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_MODE = tempTimp013d20microphone_expgpio_out1Value; 
				} 
			}

			// This is the same flag that OnPropertyChanged tests, so turning it off with
			// SetSendNotification silences every property.
			if ( _SendNotification )
				OnPropertyChanged("GPIO_OUT1_MODE"); 
		}
	}

	/// <summary>
	///	   Gets and sets the value of GPIO_OUT1_STATE
	///    Valid values:
	///       0 = Digital_LOW (0x0; default) ( VOLT == 0.0 )
	///       1 = Digital_HIGH (0x1) ( VOLT == 3.3 )
	/// </summary>
	public byte GPIO_OUT1_STATE		
	{
		get { return _TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_STATE; }			 
		set 
		{ 
			if (value != _TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_STATE) 
			{ 
				byte tempTimp013d20microphone_expgpio_out1Value = value;

				if ( tempTimp013d20microphone_expgpio_out1Value > 1 )
					tempTimp013d20microphone_expgpio_out1Value = 1;
				if ( tempTimp013d20microphone_expgpio_out1Value < 0 )
					tempTimp013d20microphone_expgpio_out1Value = 0;	
				
				if (IsValidGPIO_OUT1_STATE( tempTimp013d20microphone_expgpio_out1Value )) 
				{
					_TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_STATE = tempTimp013d20microphone_expgpio_out1Value; 
				} 
			}

			if ( _SendNotification )
				OnPropertyChanged("GPIO_OUT1_STATE"); 
		}
	}

	/// <summary>
	///	   Gets and sets the value of ID
	///    Valid values:
	///       ID for a Capability 
	/// </summary>
	public uint ID		
	{
		get { return _TIMP013D20Microphone_ExpGPIO_OUT1.ID; }			 
		set 
		{ 
			if (value != _TIMP013D20Microphone_ExpGPIO_OUT1.ID) 
			{ 
				uint tempTimp013d20microphone_expgpio_out1Value = value;

				// Clamps to 4294967040 (0xFFFFFF00) before validation, so an input of
				// uint.MaxValue is stored as 4294967040.
				if ( tempTimp013d20microphone_expgpio_out1Value > 4294967040 )
					tempTimp013d20microphone_expgpio_out1Value = 4294967040;
				if ( tempTimp013d20microphone_expgpio_out1Value < 0 )
					tempTimp013d20microphone_expgpio_out1Value = 0;	
				
				if (IsValidID( tempTimp013d20microphone_expgpio_out1Value )) 
				{
					_TIMP013D20Microphone_ExpGPIO_OUT1.ID = tempTimp013d20microphone_expgpio_out1Value; 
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
		get { return _TIMP013D20Microphone_ExpGPIO_OUT1.RmrLabel; }			 
		set 
		{ 
			if (value != _TIMP013D20Microphone_ExpGPIO_OUT1.RmrLabel) 
			{ 
				string tempTimp013d20microphone_expgpio_out1Value = value;

				// A rejected string, null or over 255 characters, keeps the previous value with no
				// error, yet the event still fires.
				if (IsValidRmrLabel( tempTimp013d20microphone_expgpio_out1Value )) 
				{
					_TIMP013D20Microphone_ExpGPIO_OUT1.RmrLabel = tempTimp013d20microphone_expgpio_out1Value; 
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
		get { return _TIMP013D20Microphone_ExpGPIO_OUT1.RmrType; }			 
		set 
		{ 
			if (value != _TIMP013D20Microphone_ExpGPIO_OUT1.RmrType) 
			{ 
				string tempTimp013d20microphone_expgpio_out1Value = value;

				if (IsValidRmrType( tempTimp013d20microphone_expgpio_out1Value )) 
				{
					_TIMP013D20Microphone_ExpGPIO_OUT1.RmrType = tempTimp013d20microphone_expgpio_out1Value; 
				} 
			}

			if ( _SendNotification )
				OnPropertyChanged("RmrType"); 
		}
	}

    /// <summary>
	/// Gets the Parameter Number for this property (GPIO_OUT1_MODE)
	/// </summary>
	public static uint GPIO_OUT1_MODE_ParameterNumber
	{
	    get { return 1; }
	}


    /// <summary>
	/// Gets the Maximum Parameter Size for this property (GPIO_OUT1_MODE)
	/// </summary>
	public static uint GPIO_OUT1_MODE_MaxParameterSize
	{
	    // Three payload characters per GPIO field; ID has size 0, so the payload total is 6.
	    get { return 3; }
	}


    /// <summary>
	/// Gets the Property ID for this property (GPIO_OUT1_MODE)
	/// </summary>
	public static uint GPIO_OUT1_MODE_PropertyID
	{
	    get { return 2336; }
	}

    /// <summary>
	/// Gets the Parameter Number for this property (GPIO_OUT1_STATE)
	/// </summary>
	public static uint GPIO_OUT1_STATE_ParameterNumber
	{
	    get { return 2; }
	}


    /// <summary>
	/// Gets the Maximum Parameter Size for this property (GPIO_OUT1_STATE)
	/// </summary>
	public static uint GPIO_OUT1_STATE_MaxParameterSize
	{
	    get { return 3; }
	}


    /// <summary>
	/// Gets the Property ID for this property (GPIO_OUT1_STATE)
	/// </summary>
	public static uint GPIO_OUT1_STATE_PropertyID
	{
	    // The property IDs follow IN2's 2334 and 2335; ID, RmrLabel and RmrType share the same
	    // property IDs as the IN2 class.
	    get { return 2337; }
	}

    /// <summary>
	/// Gets the Parameter Number for this property (ID)
	/// </summary>
	public static uint ID_ParameterNumber
	{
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
	/// Virtual method called from the constructor: an override runs before any derived-class field
	/// initializers have been applied.
	/// </summary>
	public virtual void SetDefaultValues() 
    {
		GPIO_OUT1_MODE = 0; 
		GPIO_OUT1_STATE = 0; 
		ID = 0; 
		RmrLabel = "";  
		RmrType = "";  
	}


    /// <summary>
    /// The argument must be non-null; values go through the setters, so clamping, validation and
    /// events all apply during the copy.
    /// </summary>
    public void SetValues( CTIMP013D20Microphone_ExpGPIO_OUT1 timp013d20microphone_expgpio_out1) 
    {
		GPIO_OUT1_MODE = timp013d20microphone_expgpio_out1.GPIO_OUT1_MODE; 
		GPIO_OUT1_STATE = timp013d20microphone_expgpio_out1.GPIO_OUT1_STATE; 
		ID = timp013d20microphone_expgpio_out1.ID; 
		RmrLabel = timp013d20microphone_expgpio_out1.RmrLabel; 
		RmrType = timp013d20microphone_expgpio_out1.RmrType; 
	}

	public override bool Equals(Object other)
	{
		return other is CTIMP013D20Microphone_ExpGPIO_OUT1 
			&& _TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_MODE == ((CTIMP013D20Microphone_ExpGPIO_OUT1)other)._TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_MODE 
			&& _TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_STATE == ((CTIMP013D20Microphone_ExpGPIO_OUT1)other)._TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_STATE 
			&& _TIMP013D20Microphone_ExpGPIO_OUT1.ID == ((CTIMP013D20Microphone_ExpGPIO_OUT1)other)._TIMP013D20Microphone_ExpGPIO_OUT1.ID 
			&& _TIMP013D20Microphone_ExpGPIO_OUT1.RmrLabel == ((CTIMP013D20Microphone_ExpGPIO_OUT1)other)._TIMP013D20Microphone_ExpGPIO_OUT1.RmrLabel 
			&& _TIMP013D20Microphone_ExpGPIO_OUT1.RmrType == ((CTIMP013D20Microphone_ExpGPIO_OUT1)other)._TIMP013D20Microphone_ExpGPIO_OUT1.RmrType; 
    }

	/// <summary>
	///	   Serves as a hash function for a particular type. Is suitable for use in hashing algorithms and data structures like a hash table.
	/// </summary>
	/// <returns> A hash code for the current Object. </returns>
	public override int GetHashCode() 
    {
		// The reference hash does not agree with the value-based Equals, so equal objects are not
		// guaranteed equal hash codes.
		return base.GetHashCode( );
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP013D20Microphone_ExpGPIO_OUT1
	{
        public byte GPIO_OUT1_MODE; 
        public byte GPIO_OUT1_STATE; 
        public uint ID; 
        public string RmrLabel; 
        public string RmrType; 
	};
    private STIMP013D20Microphone_ExpGPIO_OUT1 _TIMP013D20Microphone_ExpGPIO_OUT1;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	protected bool _SendNotification = true;

	public virtual bool IsValid( ) 
    {
		// OR-combined, so a single valid field is enough to make the whole object report as valid.
		return 
			IsValidGPIO_OUT1_MODE(_TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_MODE) || 
			IsValidGPIO_OUT1_STATE(_TIMP013D20Microphone_ExpGPIO_OUT1.GPIO_OUT1_STATE) || 
			IsValidID(_TIMP013D20Microphone_ExpGPIO_OUT1.ID) || 
			IsValidRmrLabel(_TIMP013D20Microphone_ExpGPIO_OUT1.RmrLabel) || 
			IsValidRmrType(_TIMP013D20Microphone_ExpGPIO_OUT1.RmrType) ; 
	}

    /// <summary>
    /// This method will get the current contents of the message object as an ASCII string
    /// </summary>
    /// <param name="configString"></param>
    public virtual void GetEPAConfigString(ref string configString)
    {
        // Sub-block 10 identifies this capability; with ID 3 and mode 0 the output line is
        // "10,3,10,1,0\r\n".
        String tempString = String.Format("{0},{1},",
            (UInt16)10, ID);
        GetEPAConfigString(tempString, ref configString); 
    }

    /// <summary>
    /// This method will get the current contents of the message object as an ASCII string. This version uses the supplied string for the first part of the message and then appends the definition
    /// </summary>
    /// <param name="configBeginning"></param>
    /// <param name="configString"></param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // ParameterNumber is the constant 1, so this always appends the MODE line and never a
        // STATE line.
        if (GPIO_OUT1_MODE_ParameterNumber > 0)
            configString += String.Format("{0}{1},{2},{3}\r\n",
				configBeginning,
                (UInt16)10, 
                (UInt16)1, 
                GPIO_OUT1_MODE );
    }

    /// <summary>
    /// This method will get the current contents of the message object as an ASCII string for the purposes of config groups
    /// </summary>
    /// <param name="configString"></param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Overwrites configString rather than appending, unlike GetEPAConfigString.
        configString = String.Format("{0},{1}",
            (UInt16)10, ID);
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
        String tempMacroHeader = String.Format( "{0},{1},{2},",
            prefix,
            subBlockNumber,
            parameterNumber);

        // Only sub-block 10, parameter 1 yields "prefix,<mode>"; any other combination returns an
        // empty string.
        if ( subBlockNumber == 10 )  
            switch(parameterNumber)
            {
                case 1:
                    macrostring = String.Format("{0},{1}",prefix, GPIO_OUT1_MODE );
                    return;
            }

    }

    /// <summary>
    /// This method will get the length of the message payload by adding the parameter maxsizes together
    /// </summary>
    /// <param name="payloadLength"></param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        UInt32 paramLength = GPIO_OUT1_MODE_MaxParameterSize 
			+ GPIO_OUT1_STATE_MaxParameterSize 
			+ ID_MaxParameterSize;
        payloadLength = String.Format("{0}",paramLength);
    }

    /// <summary>
    /// This method will get the current contents of the message object as an ASCII string
    /// </summary>
    /// <param name="payload"></param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Write order, MODE then STATE, must match the read order in SetEPACommandPayload.
        payload += C1Packet.ConvertNumberToString( GPIO_OUT1_MODE, GPIO_OUT1_MODE_MaxParameterSize, GPIO_OUT1_MODE.ToString().Length );
        payload += C1Packet.ConvertNumberToString( GPIO_OUT1_STATE, GPIO_OUT1_STATE_MaxParameterSize, GPIO_OUT1_STATE.ToString().Length );
    }

    /// <summary>
    /// This method will fill the message object given an ASCII string
    /// </summary>
    /// <param name="payload"></param>
    public virtual void SetEPACommandPayload(String payload)
    {
        int Marker = 0;
        // Parsing reads fixed 3-character fields from Marker 0; numbers too large for a byte make
        // Convert.ToByte throw.
        GPIO_OUT1_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref Marker, GPIO_OUT1_MODE_MaxParameterSize ));
        GPIO_OUT1_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref Marker, GPIO_OUT1_STATE_MaxParameterSize ));
    }

    /// <summary>
    /// This method will flag whether or not to send notifications when any object changes
    /// </summary>
    /// <param name="send"></param>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }

    protected bool IsValidGPIO_OUT1_MODE(byte gpio_out1_mode)
    {
        bool result = true;
        // Byte range makes < 0 unreachable, and % 1 is always 0, so the real rule is that the
        // value must be 0 or 1.
        if ( gpio_out1_mode < 0 || gpio_out1_mode > 1 )
        {
            result = false;
        }
        else if ( gpio_out1_mode % 1 != 0 && gpio_out1_mode != 1)
        {
            result = false;
        }
        return result; 
    }
    protected bool IsValidGPIO_OUT1_STATE(byte gpio_out1_state)
    {
        bool result = true;
        if ( gpio_out1_state < 0 || gpio_out1_state > 1 )
        {
            result = false;
        }
        else if ( gpio_out1_state % 1 != 0 && gpio_out1_state != 1)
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
        // Length can never be below 0; the limit is 255 characters, and an empty string is valid.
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
        // Raises the event only when a handler is attached and notifications are turned on.
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }

	#endregion
    }
}
