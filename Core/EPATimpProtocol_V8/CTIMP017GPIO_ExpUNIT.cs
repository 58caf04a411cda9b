namespace EPATimpProtocol_V8;
/*
 *
 * File:      EPA_CTIMP017GPIO_ExpUNIT.cs

 **************************************************************************
 * This is a computer-generated file.  *** DO NOT EDIT ***
 *
 * Template Name: PropertyClass.cs
 * Template File Source: $Source$
 * Template Revision: $Revision$
 *
 * Project:  EPA_STM32F4 - GPIO_ExpUNIT 0017
 *
 * Generated: 9/12/2023 1:34:38 PM
 *
  *************************************************************************
  * The following 3 macro names are available for this 3 parameter property:
  * !TIMP017GPIO_ExpUNIT_UNIT_MODEL (1)
  * !TIMP017GPIO_ExpUNIT_UNIT_SN (2)
  * !TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER (3)
  *
  * This source code macro contains 0 parameters that are classifed as Global.
  * Global parameters are not typically Flash based, but rather are transient
  * in nature and are primarily used by the protocol directly.  The Global
  * scope class is included within the containing class as a structure with
  * individual access properties.
  *
  * This source code macro contains 3 parameters that are Config Parameters.
  * Configuration parameters are factory-set (read-only), field configurable
  * (read-write) parameters that are important to the EPA device.  Thus, the
  * EPA Configuration group shall include parameters that have varables value
  * characteristics and are typically Flash based.
  *
  * This source code macro contains 0 parameters that are Acquired Parameters.
  * Acquired Parameters are characteristics that are derived from some type of
  * measurements, calibrations or adjustments over time from one or more sub-
  * systems (i.e. the PGA289 A/M ratio calibration).
  *
  * This source code macro contains 0 parameters that are Dynamic Parameters.
  * Dynamic Parameters characteristics are real time measurements whose value
  * changes continuously due to operating conditions.
  *
  * =============================================================================
  *
  * Record Name: TIMP017GPIO_ExpUNIT
  * Record Description: GPIO_ExpUNIT - Timp 17 GPIO_ExpUNIT
  * Record Type: Configuration
  * Array Record: False
  * Max Array Records: 0
  *
  * =============================================================================
  *
  * Record Field:       TIMP017GPIO_ExpUNIT_UNIT_MODEL (#1)
  * Record Field DD ID: 2597  (0x0A25)
  * Field Description:  Unit Model
  * Field Max Size:     32
  *
  * Record Field:       TIMP017GPIO_ExpUNIT_UNIT_SN (#2)
  * Record Field DD ID: 2598  (0x0A26)
  * Field Description:  Unit Serial Number
  * Field Max Size:     32
  *
  * Record Field:       TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER (#3)
  * Record Field DD ID: 2599  (0x0A27)
  * Field Description:  Unit PCB Number
  * Field Max Size:     32
  *
  * =============================================================================
  */
using System;

using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;

using System.Runtime.InteropServices;

public class CTIMP017GPIO_ExpUNIT : INotifyPropertyChanged {
#region Constructors

	/// <summary>
	/// Create a default instance of CTIMP017GPIO_ExpUNIT
	/// </summary>
    public CTIMP017GPIO_ExpUNIT() 
    {
		this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_MODEL = string.Empty;
		this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_SN = string.Empty;
		this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;
    	this._TIMP017GPIO_ExpUNIT.RmrLabel = string.Empty;
    	this._TIMP017GPIO_ExpUNIT.RmrType = string.Empty;
        this.SetDefaultValues();
    }

    /// <summary>
    /// Create a new instance of CTIMP017GPIO_ExpUNIT
    /// </summary>
    /// <param name="timp017gpio_expunit"> Input class used to being initialization funtion which will set all properties to the
    /// values in the input. </param>
    public CTIMP017GPIO_ExpUNIT(CTIMP017GPIO_ExpUNIT timp017gpio_expunit) : this()
    {
        this.SetValues(timp017gpio_expunit);
    }
    
    /// <summary>
    /// C# destructor
    /// </summary>
    ~CTIMP017GPIO_ExpUNIT() 
    {
    } 

#endregion    

    #region EPAConfiguration
    /// <summary>
    ///  {Variable Description and Usage} 
	/// Update Rate: 0.0
	/// Access: Read Write
	/// Range: 0, 32: {Data Valid Range}
    /// </summary>
    public string TIMP017GPIO_ExpUNIT_UNIT_MODEL
    {
        get
        {
            return this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_MODEL;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_MODEL )
            {
                string valueData = value;

                if( /* Begin property validity checking if necessary */this.IsValidTIMP017GPIO_ExpUNIT_UNIT_MODEL(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_MODEL = valueData;
			    }
            }

			if(this._SendNotification == true)
            {
				this.OnPropertyChanged("TIMP017GPIO_ExpUNIT_UNIT_MODEL");
			}
        }
    }
    /// <summary>
    ///  {Variable Description and Usage} 
	/// Update Rate: 0.0
	/// Access: Read Write
	/// Range: 0, 32: {Data Valid Range}
    /// </summary>
    public string TIMP017GPIO_ExpUNIT_UNIT_SN
    {
        get
        {
            return this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_SN;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_SN )
            {
                string valueData = value;

                if( /* Begin property validity checking if necessary */this.IsValidTIMP017GPIO_ExpUNIT_UNIT_SN(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_SN = valueData;
			    }
            }

			if(this._SendNotification == true)
            {
				this.OnPropertyChanged("TIMP017GPIO_ExpUNIT_UNIT_SN");
			}
        }
    }
    /// <summary>
    ///  {Variable Description and Usage} 
	/// Update Rate: 0.0
	/// Access: Read Write
	/// Range: 0, 32: {Data Valid Range}
    /// </summary>
    public string TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER
    {
        get
        {
            return this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER )
            {
                string valueData = value;

                if( /* Begin property validity checking if necessary */this.IsValidTIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER = valueData;
			    }
            }

			if(this._SendNotification == true)
            {
				this.OnPropertyChanged("TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER");
			}
        }
    }
    
    #endregion
    /// <summary>
    ///  Standard ID for an record, allows easy access within arrays of CEPAState 
	/// Update Rate: 0.0
	/// Access: Read Write
	/// Range: 0, 4294967040: {Data Valid Range}
    /// </summary>
    public uint ID
    {
        get
        {
            return this._TIMP017GPIO_ExpUNIT.ID;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpUNIT.ID )
            {
                uint valueData = value;
				if( valueData > 4294967040 ) { valueData = 4294967040; } 
				if( valueData < 0 ) { valueData = 0; } 
                if( /* Begin property validity checking if necessary */this.IsValidID(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpUNIT.ID = valueData;
			    }
            }

			if(this._SendNotification == true)
            {
				this.OnPropertyChanged("ID");
			}
        }
    }
    /// <summary>
    ///  RMR Label 
	/// Update Rate: 0.0
	/// Access: Read Write
	/// Range: 0, 255: {Data Valid Range}
    /// </summary>
    public string RmrLabel
    {
        get
        {
            return this._TIMP017GPIO_ExpUNIT.RmrLabel;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpUNIT.RmrLabel )
            {
                string valueData = value;

                if( /* Begin property validity checking if necessary */this.IsValidRmrLabel(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpUNIT.RmrLabel = valueData;
			    }
            }

			if(this._SendNotification == true)
            {
				this.OnPropertyChanged("RmrLabel");
			}
        }
    }
    /// <summary>
    ///  Type of Data Structure 
	/// Update Rate: 0.0
	/// Access: Read Write
	/// Range: 0, 255: {Data Valid Range}
    /// </summary>
    public string RmrType
    {
        get
        {
            return this._TIMP017GPIO_ExpUNIT.RmrType;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpUNIT.RmrType )
            {
                string valueData = value;

                if( /* Begin property validity checking if necessary */this.IsValidRmrType(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpUNIT.RmrType = valueData;
			    }
            }

			if(this._SendNotification == true)
            {
				this.OnPropertyChanged("RmrType");
			}
        }
    }
    

    #region Static Parameters

    /// <summary>
    ///  This is the ParameterNumber value for all communications for the EPA Property Number TIMP017GPIO_ExpUNIT_UNIT_MODEL 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpUNIT_UNIT_MODEL_ParameterNumber
    {
        get
        {
            return 1u;// TIMP017GPIO_ExpUNIT_UNIT_MODEL Parameter Number #1
        }
    }

    /// <summary>
    ///  This is the ParameterMaxSize in bytes for all communications for the EPA Property Number TIMP017GPIO_ExpUNIT_UNIT_MODEL 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize
    {
        get
        {
            return 32u;// TIMP017GPIO_ExpUNIT_UNIT_MODEL Parameter Number #1 max size in bytes
        }
    }
    /// <summary>
    ///  Device Description Class Charateristics defines the property description within the 
    ///  device description file for adding the property in the DD menu at 2597  (0x0A25)
    /// </summary>
    public static uint TIMP017GPIO_ExpUNIT_UNIT_MODEL_PropertyID
    {
    	get
    	{
    		return 2597u; // TIMP017GPIO_ExpUNIT_UNIT_MODEL Property #2597. It's Device Description property ID
    	}
    }
    /// <summary>
    ///  This is the ParameterNumber value for all communications for the EPA Property Number TIMP017GPIO_ExpUNIT_UNIT_SN 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpUNIT_UNIT_SN_ParameterNumber
    {
        get
        {
            return 2u;// TIMP017GPIO_ExpUNIT_UNIT_SN Parameter Number #2
        }
    }

    /// <summary>
    ///  This is the ParameterMaxSize in bytes for all communications for the EPA Property Number TIMP017GPIO_ExpUNIT_UNIT_SN 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpUNIT_UNIT_SN_MaxParameterSize
    {
        get
        {
            return 32u;// TIMP017GPIO_ExpUNIT_UNIT_SN Parameter Number #2 max size in bytes
        }
    }
    /// <summary>
    ///  Device Description Class Charateristics defines the property description within the 
    ///  device description file for adding the property in the DD menu at 2598  (0x0A26)
    /// </summary>
    public static uint TIMP017GPIO_ExpUNIT_UNIT_SN_PropertyID
    {
    	get
    	{
    		return 2598u; // TIMP017GPIO_ExpUNIT_UNIT_SN Property #2598. It's Device Description property ID
    	}
    }
    /// <summary>
    ///  This is the ParameterNumber value for all communications for the EPA Property Number TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber
    {
        get
        {
            return 3u;// TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER Parameter Number #3
        }
    }

    /// <summary>
    ///  This is the ParameterMaxSize in bytes for all communications for the EPA Property Number TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
    {
        get
        {
            return 32u;// TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER Parameter Number #3 max size in bytes
        }
    }
    /// <summary>
    ///  Device Description Class Charateristics defines the property description within the 
    ///  device description file for adding the property in the DD menu at 2599  (0x0A27)
    /// </summary>
    public static uint TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER_PropertyID
    {
    	get
    	{
    		return 2599u; // TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER Property #2599. It's Device Description property ID
    	}
    }
    
    /// <summary>
    ///  This is the ParameterNumber value for all communications for the EPA Property Number ID 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint ID_ParameterNumber
    {
        get
        {
            return 0u;// ID Parameter Number 
        }
    }

    /// <summary>
    ///  This is the ParameterMaxSize in bytes for all communications for the EPA Property Number ID 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint ID_MaxParameterSize
    {
        get
        {
            return 0u;// ID Parameter Number 0 max size in bytes
        }
    }
    /// <summary>
    ///  Device Description Class Charateristics defines the property description within the 
    ///  device description file for adding the property in the DD menu at 5480  (0x156A)
    /// </summary>
    public static uint ID_PropertyID
    {
    	get
    	{
    		return 5480u; // ID Property #5480. It's Device Description property ID
    	}
    }
    /// <summary>
    ///  This is the ParameterNumber value for all communications for the EPA Property Number RmrLabel 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint RmrLabel_ParameterNumber
    {
        get
        {
            return 0u;// RmrLabel Parameter Number 
        }
    }

    /// <summary>
    ///  This is the ParameterMaxSize in bytes for all communications for the EPA Property Number RmrLabel 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint RmrLabel_MaxParameterSize
    {
        get
        {
            return 0u;// RmrLabel Parameter Number 0 max size in bytes
        }
    }
    /// <summary>
    ///  Device Description Class Charateristics defines the property description within the 
    ///  device description file for adding the property in the DD menu at 65538  (0x10002)
    /// </summary>
    public static uint RmrLabel_PropertyID
    {
    	get
    	{
    		return 65538u; // RmrLabel Property #65538. It's Device Description property ID
    	}
    }
    /// <summary>
    ///  This is the ParameterNumber value for all communications for the EPA Property Number RmrType 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint RmrType_ParameterNumber
    {
        get
        {
            return 0u;// RmrType Parameter Number 
        }
    }

    /// <summary>
    ///  This is the ParameterMaxSize in bytes for all communications for the EPA Property Number RmrType 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint RmrType_MaxParameterSize
    {
        get
        {
            return 0u;// RmrType Parameter Number 0 max size in bytes
        }
    }
    /// <summary>
    ///  Device Description Class Charateristics defines the property description within the 
    ///  device description file for adding the property in the DD menu at 65539  (0x10003)
    /// </summary>
    public static uint RmrType_PropertyID
    {
    	get
    	{
    		return 65539u; // RmrType Property #65539. It's Device Description property ID
    	}
    }
    #endregion

        
    


    /// <summary>
    ///  Set all property values to their defaults defined in the XML file 
	///  These values are also defined as the Constant Declaration in
	///  the generated source folder of the protocol repository,
	///  but could be in different drive due to user specifications.
    /// </summary>
    public virtual void SetDefaultValues()
    {
		// EPA Configuration
        
    	this.TIMP017GPIO_ExpUNIT_UNIT_MODEL = "" /* {Variable propertyData} TIMP017GPIO_ExpUNIT_UNIT_MODEL Default Value */;
    	this.TIMP017GPIO_ExpUNIT_UNIT_SN = "" /* {Variable propertyData} TIMP017GPIO_ExpUNIT_UNIT_SN Default Value */;
    	this.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER = "" /* {Variable propertyData} TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER Default Value */;
    
		// EPA Record Section
    	this.ID = 0/* {Variable propertyData}  Default Value */;
    	this.RmrLabel = "" /* {Variable propertyData} RmrLabel Default Value */;
    	this.RmrType = "" /* {Variable propertyData} RmrType Default Value */;
    }


	/// <summary>
    /// Set the deserialized values to the ones in "this"
	/// </summary>
	/// <param name="timp017gpio_expunit"> Input value for setting all of the values of the properties contained within this class.</param>
    public void SetValues(CTIMP017GPIO_ExpUNIT timp017gpio_expunit) 
	{
    	this.TIMP017GPIO_ExpUNIT_UNIT_MODEL = timp017gpio_expunit.TIMP017GPIO_ExpUNIT_UNIT_MODEL;
    	this.TIMP017GPIO_ExpUNIT_UNIT_SN = timp017gpio_expunit.TIMP017GPIO_ExpUNIT_UNIT_SN;
    	this.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER = timp017gpio_expunit.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER;
    	this.ID = timp017gpio_expunit.ID;
    	this.RmrLabel = timp017gpio_expunit.RmrLabel;
    	this.RmrType = timp017gpio_expunit.RmrType;
	}
    
    public virtual event PropertyChangedEventHandler? PropertyChanged; // Optional

    protected virtual void OnPropertyChanged(string name)
    {
		if( PropertyChanged != null && _SendNotification )
        { 
            PropertyChanged( this, new PropertyChangedEventArgs( name ) ); //Optional
        }
    }



    public override bool Equals(object? other)
    {
    	return other is CTIMP017GPIO_ExpUNIT &&_TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_MODEL == ((CTIMP017GPIO_ExpUNIT)other)._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_MODEL && _TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_SN == ((CTIMP017GPIO_ExpUNIT)other)._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_SN && _TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP017GPIO_ExpUNIT)other)._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER && _TIMP017GPIO_ExpUNIT.ID == ((CTIMP017GPIO_ExpUNIT)other)._TIMP017GPIO_ExpUNIT.ID && _TIMP017GPIO_ExpUNIT.RmrLabel == ((CTIMP017GPIO_ExpUNIT)other)._TIMP017GPIO_ExpUNIT.RmrLabel && _TIMP017GPIO_ExpUNIT.RmrType == ((CTIMP017GPIO_ExpUNIT)other)._TIMP017GPIO_ExpUNIT.RmrType;
    }

    public override int GetHashCode()
    {
    	return base.GetHashCode();
    }


	/// <summary>
    /// Check the validity of the current property values
	/// </summary>
	/// <returns>Indicating whether the instance contains information that is/is not valid - true indicates is valid</returns>
    public virtual bool IsValid()
    {
    	return IsValidTIMP017GPIO_ExpUNIT_UNIT_MODEL(this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_MODEL) 
		 || IsValidTIMP017GPIO_ExpUNIT_UNIT_SN(this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_SN) 
		 || IsValidTIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER(this._TIMP017GPIO_ExpUNIT.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER) 
		 || IsValidID(this._TIMP017GPIO_ExpUNIT.ID) 
		 || IsValidRmrLabel(this._TIMP017GPIO_ExpUNIT.RmrLabel) 
		 || IsValidRmrType(this._TIMP017GPIO_ExpUNIT.RmrType) 
	;
    }
    

    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpUNIT_ 
    /// Block Number: 3 
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string config = string.Format("{0},{1},", 3, this.ID);
        GetEPAConfigString(config, ref configString);
    }

    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpUNIT_ 
    /// Block Number: 3 
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }
    
    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpUNIT_ 
    /// Block Number: 3 
	/// Function gathers all subblock parameter data ready to be downloaded 
	/// into a EPA device.  Set of data includes all EPA programmable 
	/// parameters.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
		configString = string.Format("{0},{1}", 3, this.ID);
    }
    

    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpUNIT_ 
    /// Block Number: 3 
    /// Parameter Number: 1 
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
		macrostring = string.Empty;
    	string macroData = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		switch ( subBlockNumber )
		{
			case 3:
			{
				switch ( parameterNumber )
				{
					case 1: // TIMP017GPIO_ExpUNIT_UNIT_MODEL
					{
						break;
					}
					case 2: // TIMP017GPIO_ExpUNIT_UNIT_SN
					{
						break;
					}
					case 3: // TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER
					{
						break;
					}
				} // end switch( parameterNumber )
				break;
			} // end case 3

		} // end switch for blockNumber
    }
    
    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpUNIT_ 
    /// Block Number: 3 
    /// Parameter Number: 1 
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
		uint length = 0/* Compressed Structure Offset */
		 + TIMP017GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize
		 + TIMP017GPIO_ExpUNIT_UNIT_SN_MaxParameterSize
		 + TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
		 + ID_MaxParameterSize
;
		payloadLength = string.Format("{0}", length);
    }
    
    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpUNIT_ 
    /// Block Number: 3 
    /// Parameter Number: 1 
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
		payload = payload + TIMP017GPIO_ExpUNIT_UNIT_MODEL.PadRight(32, '\0');
		payload = payload + TIMP017GPIO_ExpUNIT_UNIT_SN.PadRight(32, '\0');
		payload = payload + TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER.PadRight(32, '\0');
    }
    
    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpUNIT_ 
    /// Block Number: 3 
    /// Parameter Number: 1 
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
		//	String
		//	Fixed Memory Length - Until Embedded '\0'
		//	Null Term Included
		//	Padded with '\0'
        int offset = 0;
		
                                                 // {Variable propertyData} : TIMP017GPIO_ExpUNIT_UNIT_MODEL Parameter Number (#1) is a String
        this.TIMP017GPIO_ExpUNIT_UNIT_MODEL = payload.Substring( offset, 32 ).Trim('\0');
        offset += 32;
		
                                                 // {Variable propertyData} : TIMP017GPIO_ExpUNIT_UNIT_SN Parameter Number (#2) is a String
        this.TIMP017GPIO_ExpUNIT_UNIT_SN = payload.Substring( offset, 32 ).Trim('\0');
        offset += 32;
		
                                                 // {Variable propertyData} : TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER Parameter Number (#3) is a String
        this.TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring( offset, 32 ).Trim('\0');
        offset += 32;
    }
    
    /// <summary>
	/// SetSendNotification sets whether property change notifications are raised.
	/// </summary>
	/// <param name="send"> Optional Input parameter</param>
	/// <returns>No Return value needed for this call</returns>
    public virtual void SetSendNotification(bool send = true)
    {
      this._SendNotification = send;
    }
	#region ValidityChecking
    protected bool IsValidTIMP017GPIO_ExpUNIT_UNIT_MODEL(string timp017gpio_expunit_unit_model)
    {
        bool isValid = true;

		    /* Begin property validity checking for: TIMP017GPIO_ExpUNIT_UNIT_MODEL // Record Name: TIMP017GPIO_ExpUNIT */
	    if( timp017gpio_expunit_unit_model == null || timp017gpio_expunit_unit_model.Length < 0 || timp017gpio_expunit_unit_model.Length > 32)
	    {
		     isValid = false;
	    }
	    /* End property validity checking for: TIMP017GPIO_ExpUNIT_UNIT_MODEL // Record Name: TIMP017GPIO_ExpUNIT */

        return isValid;
    }


    protected bool IsValidTIMP017GPIO_ExpUNIT_UNIT_SN(string timp017gpio_expunit_unit_sn)
    {
        bool isValid = true;

		    /* Begin property validity checking for: TIMP017GPIO_ExpUNIT_UNIT_SN // Record Name: TIMP017GPIO_ExpUNIT */
	    if( timp017gpio_expunit_unit_sn == null || timp017gpio_expunit_unit_sn.Length < 0 || timp017gpio_expunit_unit_sn.Length > 32)
	    {
		     isValid = false;
	    }
	    /* End property validity checking for: TIMP017GPIO_ExpUNIT_UNIT_SN // Record Name: TIMP017GPIO_ExpUNIT */

        return isValid;
    }


    protected bool IsValidTIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER(string timp017gpio_expunit_unit_pcb_number)
    {
        bool isValid = true;

		    /* Begin property validity checking for: TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER // Record Name: TIMP017GPIO_ExpUNIT */
	    if( timp017gpio_expunit_unit_pcb_number == null || timp017gpio_expunit_unit_pcb_number.Length < 0 || timp017gpio_expunit_unit_pcb_number.Length > 32)
	    {
		     isValid = false;
	    }
	    /* End property validity checking for: TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER // Record Name: TIMP017GPIO_ExpUNIT */

        return isValid;
    }
    
    protected bool IsValidID(uint id)
    {
        bool isValid = true;

		    /* Begin property validity checking for: ID // Record Name:  */
	    if( id < 0 || id > 4294967040)
	    {
		     isValid = false;
	    }
	    else if( (id - 0) % 1 != 0 && id != 4294967040)
	    {
		     isValid = false;
	    }
	    /* End property validity checking for: ID // Record Name:  */

        return isValid;
    }


    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool isValid = true;

		    /* Begin property validity checking for: RmrLabel // Record Name:  */
	    if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
	    {
		     isValid = false;
	    }
	    /* End property validity checking for: RmrLabel // Record Name:  */

        return isValid;
    }


    protected bool IsValidRmrType(string rmrtype)
    {
        bool isValid = true;

		    /* Begin property validity checking for: RmrType // Record Name:  */
	    if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
	    {
		     isValid = false;
	    }
	    /* End property validity checking for: RmrType // Record Name:  */

        return isValid;
    }
#endregion


	#region DataStructures
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP017GPIO_ExpUNIT
    {
    	public string TIMP017GPIO_ExpUNIT_UNIT_MODEL; // Data Type is string ( {Variable Description and Usage} )
    	public string TIMP017GPIO_ExpUNIT_UNIT_SN; // Data Type is string ( {Variable Description and Usage} )
    	public string TIMP017GPIO_ExpUNIT_UNIT_PCB_NUMBER; // Data Type is string ( {Variable Description and Usage} )

        public uint ID; // {Variable propertyData} uint (uint_t)(4)
        public string RmrLabel; // {Variable propertyData} string (28)
        public string RmrType; // {Variable propertyData} string (28)

    };
    #endregion
    

	#region Instance
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	protected bool _SendNotification = true;
	private STIMP017GPIO_ExpUNIT _TIMP017GPIO_ExpUNIT; // Instance of the structure that contains all the class data members - for backwards compatibility
	#endregion
}
