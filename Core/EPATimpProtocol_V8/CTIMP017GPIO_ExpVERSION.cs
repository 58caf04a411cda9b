namespace EPATimpProtocol_V8;
/*
 *
 * File:      /Source/ExternalGeneratedProductSource/Timp/mdoSTM32_V8/EPA_CTIMP017GPIO_ExpVERSION.cs

 **************************************************************************
 * This is a computer-generated file.  *** DO NOT EDIT ***
 *
 * Template Name: PropertyClass.cs
 * Template File Source: $Source$
 * Template Revision: $Revision$
 *
 * Project:  /Source/ExternalGeneratedProductSource/Timp/mdoSTM32_V8 - GPIO_ExpVERSION 0017
 *
 * Generated: 9/12/2023 1:34:38 PM
 *
  *************************************************************************
  * The following 3 macro names are available for this 3 parameter property:
  * !TIMP017GPIO_ExpVERSION_VERSION_MDO (1)
  * !TIMP017GPIO_ExpVERSION_VERSION_APP (2)
  * !TIMP017GPIO_ExpVERSION_VERSION_FPGA (3)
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
  * Record Name: TIMP017GPIO_ExpVERSION
  * Record Description: GPIO_ExpVERSION - Timp 17 GPIO_ExpVERSION
  * Record Type: Configuration
  * Array Record: False
  * Max Array Records: 0
  *
  * =============================================================================
  *
  * Record Field:       TIMP017GPIO_ExpVERSION_VERSION_MDO (#1)
  * Record Field DD ID: 2603  (0x0A2B)
  * Field Description:  Version
  * Field Max Size:     128
  *
  * Record Field:       TIMP017GPIO_ExpVERSION_VERSION_APP (#2)
  * Record Field DD ID: 2604  (0x0A2C)
  * Field Description:  Version
  * Field Max Size:     128
  *
  * Record Field:       TIMP017GPIO_ExpVERSION_VERSION_FPGA (#3)
  * Record Field DD ID: 2605  (0x0A2D)
  * Field Description:  Version
  * Field Max Size:     128
  *
  * =============================================================================
  */
using System;

using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;

using System.Runtime.InteropServices;

public class CTIMP017GPIO_ExpVERSION : INotifyPropertyChanged {
#region Constructors

	/// <summary>
	/// Create a default instance of CTIMP017GPIO_ExpVERSION
	/// </summary>
    public CTIMP017GPIO_ExpVERSION() 
    {
		this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_MDO = string.Empty;
		this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_APP = string.Empty;
		this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_FPGA = string.Empty;
    	this._TIMP017GPIO_ExpVERSION.RmrLabel = string.Empty;
    	this._TIMP017GPIO_ExpVERSION.RmrType = string.Empty;
        this.SetDefaultValues();
    }

    /// <summary>
    /// Create a new instance of CTIMP017GPIO_ExpVERSION
    /// </summary>
    /// <param name="timp017gpio_expversion"> Input class used to being initialization funtion which will set all properties to the
    /// values in the input. </param>
    public CTIMP017GPIO_ExpVERSION(CTIMP017GPIO_ExpVERSION timp017gpio_expversion) : this()
    {
        this.SetValues(timp017gpio_expversion);
    }
    
    /// <summary>
    /// C# destructor
    /// </summary>
    ~CTIMP017GPIO_ExpVERSION() 
    {
    } 

#endregion    

    #region EPAConfiguration
    /// <summary>
    ///  {Variable Description and Usage} 
	/// Update Rate: 0.0
	/// Access: Read Write
	/// Range: 0, 128: {Data Valid Range}
    /// </summary>
    public string TIMP017GPIO_ExpVERSION_VERSION_MDO
    {
        get
        {
            return this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_MDO;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_MDO )
            {
                string valueData = value;

                if( /* Begin property validity checking if necessary */this.IsValidTIMP017GPIO_ExpVERSION_VERSION_MDO(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_MDO = valueData;
			    }
            }

			if(this._SendNotification == true)
            {
				this.OnPropertyChanged("TIMP017GPIO_ExpVERSION_VERSION_MDO");
			}
        }
    }
    /// <summary>
    ///  {Variable Description and Usage} 
	/// Update Rate: 0.0
	/// Access: Read Write
	/// Range: 0, 128: {Data Valid Range}
    /// </summary>
    public string TIMP017GPIO_ExpVERSION_VERSION_APP
    {
        get
        {
            return this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_APP;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_APP )
            {
                string valueData = value;

                if( /* Begin property validity checking if necessary */this.IsValidTIMP017GPIO_ExpVERSION_VERSION_APP(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_APP = valueData;
			    }
            }

			if(this._SendNotification == true)
            {
				this.OnPropertyChanged("TIMP017GPIO_ExpVERSION_VERSION_APP");
			}
        }
    }
    /// <summary>
    ///  {Variable Description and Usage} 
	/// Update Rate: 0.0
	/// Access: Read Write
	/// Range: 0, 128: {Data Valid Range}
    /// </summary>
    public string TIMP017GPIO_ExpVERSION_VERSION_FPGA
    {
        get
        {
            return this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_FPGA;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_FPGA )
            {
                string valueData = value;

                if( /* Begin property validity checking if necessary */this.IsValidTIMP017GPIO_ExpVERSION_VERSION_FPGA(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_FPGA = valueData;
			    }
            }

			if(this._SendNotification == true)
            {
				this.OnPropertyChanged("TIMP017GPIO_ExpVERSION_VERSION_FPGA");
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
            return this._TIMP017GPIO_ExpVERSION.ID;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpVERSION.ID )
            {
                uint valueData = value;
				if( valueData > 4294967040 ) { valueData = 4294967040; } 
				if( valueData < 0 ) { valueData = 0; } 
                if( /* Begin property validity checking if necessary */this.IsValidID(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpVERSION.ID = valueData;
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
            return this._TIMP017GPIO_ExpVERSION.RmrLabel;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpVERSION.RmrLabel )
            {
                string valueData = value;

                if( /* Begin property validity checking if necessary */this.IsValidRmrLabel(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpVERSION.RmrLabel = valueData;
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
            return this._TIMP017GPIO_ExpVERSION.RmrType;
        }
        set
        {
            if( value != this._TIMP017GPIO_ExpVERSION.RmrType )
            {
                string valueData = value;

                if( /* Begin property validity checking if necessary */this.IsValidRmrType(valueData)/* End property validity checking if necessary */)
                {
				    this._TIMP017GPIO_ExpVERSION.RmrType = valueData;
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
    ///  This is the ParameterNumber value for all communications for the EPA Property Number TIMP017GPIO_ExpVERSION_VERSION_MDO 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpVERSION_VERSION_MDO_ParameterNumber
    {
        get
        {
            return 1u;// TIMP017GPIO_ExpVERSION_VERSION_MDO Parameter Number #1
        }
    }

    /// <summary>
    ///  This is the ParameterMaxSize in bytes for all communications for the EPA Property Number TIMP017GPIO_ExpVERSION_VERSION_MDO 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize
    {
        get
        {
            return 128u;// TIMP017GPIO_ExpVERSION_VERSION_MDO Parameter Number #1 max size in bytes
        }
    }
    /// <summary>
    ///  Device Description Class Charateristics defines the property description within the 
    ///  device description file for adding the property in the DD menu at 2603  (0x0A2B)
    /// </summary>
    public static uint TIMP017GPIO_ExpVERSION_VERSION_MDO_PropertyID
    {
    	get
    	{
    		return 2603u; // TIMP017GPIO_ExpVERSION_VERSION_MDO Property #2603. It's Device Description property ID
    	}
    }
    /// <summary>
    ///  This is the ParameterNumber value for all communications for the EPA Property Number TIMP017GPIO_ExpVERSION_VERSION_APP 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpVERSION_VERSION_APP_ParameterNumber
    {
        get
        {
            return 2u;// TIMP017GPIO_ExpVERSION_VERSION_APP Parameter Number #2
        }
    }

    /// <summary>
    ///  This is the ParameterMaxSize in bytes for all communications for the EPA Property Number TIMP017GPIO_ExpVERSION_VERSION_APP 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpVERSION_VERSION_APP_MaxParameterSize
    {
        get
        {
            return 128u;// TIMP017GPIO_ExpVERSION_VERSION_APP Parameter Number #2 max size in bytes
        }
    }
    /// <summary>
    ///  Device Description Class Charateristics defines the property description within the 
    ///  device description file for adding the property in the DD menu at 2604  (0x0A2C)
    /// </summary>
    public static uint TIMP017GPIO_ExpVERSION_VERSION_APP_PropertyID
    {
    	get
    	{
    		return 2604u; // TIMP017GPIO_ExpVERSION_VERSION_APP Property #2604. It's Device Description property ID
    	}
    }
    /// <summary>
    ///  This is the ParameterNumber value for all communications for the EPA Property Number TIMP017GPIO_ExpVERSION_VERSION_FPGA 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpVERSION_VERSION_FPGA_ParameterNumber
    {
        get
        {
            return 3u;// TIMP017GPIO_ExpVERSION_VERSION_FPGA Parameter Number #3
        }
    }

    /// <summary>
    ///  This is the ParameterMaxSize in bytes for all communications for the EPA Property Number TIMP017GPIO_ExpVERSION_VERSION_FPGA 
    ///  Default Value: 0
    ///  Minimum Value: 0
    ///  Maximum Value: 0
    ///  Update Rate: 0
    ///  Class: EPA Configuration
    ///  Classification: Static
    /// </summary>
    public static uint TIMP017GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize
    {
        get
        {
            return 128u;// TIMP017GPIO_ExpVERSION_VERSION_FPGA Parameter Number #3 max size in bytes
        }
    }
    /// <summary>
    ///  Device Description Class Charateristics defines the property description within the 
    ///  device description file for adding the property in the DD menu at 2605  (0x0A2D)
    /// </summary>
    public static uint TIMP017GPIO_ExpVERSION_VERSION_FPGA_PropertyID
    {
    	get
    	{
    		return 2605u; // TIMP017GPIO_ExpVERSION_VERSION_FPGA Property #2605. It's Device Description property ID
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
        
    	this.TIMP017GPIO_ExpVERSION_VERSION_MDO = "" /* {Variable propertyData} TIMP017GPIO_ExpVERSION_VERSION_MDO Default Value */;
    	this.TIMP017GPIO_ExpVERSION_VERSION_APP = "" /* {Variable propertyData} TIMP017GPIO_ExpVERSION_VERSION_APP Default Value */;
    	this.TIMP017GPIO_ExpVERSION_VERSION_FPGA = "" /* {Variable propertyData} TIMP017GPIO_ExpVERSION_VERSION_FPGA Default Value */;
    
		// EPA Record Section
    	this.ID = 0/* {Variable propertyData}  Default Value */;
    	this.RmrLabel = "" /* {Variable propertyData} RmrLabel Default Value */;
    	this.RmrType = "" /* {Variable propertyData} RmrType Default Value */;
    }


	/// <summary>
    /// Set the deserialized values to the ones in "this"
	/// </summary>
	/// <param name="timp017gpio_expversion"> Input value for setting all of the values of the properties contained within this class.</param>
    public void SetValues(CTIMP017GPIO_ExpVERSION timp017gpio_expversion) 
	{
    	this.TIMP017GPIO_ExpVERSION_VERSION_MDO = timp017gpio_expversion.TIMP017GPIO_ExpVERSION_VERSION_MDO;
    	this.TIMP017GPIO_ExpVERSION_VERSION_APP = timp017gpio_expversion.TIMP017GPIO_ExpVERSION_VERSION_APP;
    	this.TIMP017GPIO_ExpVERSION_VERSION_FPGA = timp017gpio_expversion.TIMP017GPIO_ExpVERSION_VERSION_FPGA;
    	this.ID = timp017gpio_expversion.ID;
    	this.RmrLabel = timp017gpio_expversion.RmrLabel;
    	this.RmrType = timp017gpio_expversion.RmrType;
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
    	return other is CTIMP017GPIO_ExpVERSION &&_TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_MDO == ((CTIMP017GPIO_ExpVERSION)other)._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_MDO && _TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_APP == ((CTIMP017GPIO_ExpVERSION)other)._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_APP && _TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_FPGA == ((CTIMP017GPIO_ExpVERSION)other)._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_FPGA && _TIMP017GPIO_ExpVERSION.ID == ((CTIMP017GPIO_ExpVERSION)other)._TIMP017GPIO_ExpVERSION.ID && _TIMP017GPIO_ExpVERSION.RmrLabel == ((CTIMP017GPIO_ExpVERSION)other)._TIMP017GPIO_ExpVERSION.RmrLabel && _TIMP017GPIO_ExpVERSION.RmrType == ((CTIMP017GPIO_ExpVERSION)other)._TIMP017GPIO_ExpVERSION.RmrType;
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
    	return IsValidTIMP017GPIO_ExpVERSION_VERSION_MDO(this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_MDO) 
		 || IsValidTIMP017GPIO_ExpVERSION_VERSION_APP(this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_APP) 
		 || IsValidTIMP017GPIO_ExpVERSION_VERSION_FPGA(this._TIMP017GPIO_ExpVERSION.TIMP017GPIO_ExpVERSION_VERSION_FPGA) 
		 || IsValidID(this._TIMP017GPIO_ExpVERSION.ID) 
		 || IsValidRmrLabel(this._TIMP017GPIO_ExpVERSION.RmrLabel) 
		 || IsValidRmrType(this._TIMP017GPIO_ExpVERSION.RmrType) 
	;
    }
    

    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpVERSION_ 
    /// Block Number: 5 
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string config = string.Format("{0},{1},", 5, this.ID);
        GetEPAConfigString(config, ref configString);
    }

    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpVERSION_ 
    /// Block Number: 5 
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }
    
    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpVERSION_ 
    /// Block Number: 5 
	/// Function gathers all subblock parameter data ready to be downloaded 
	/// into a EPA device.  Set of data includes all EPA programmable 
	/// parameters.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
		configString = string.Format("{0},{1}", 5, this.ID);
    }
    

    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpVERSION_ 
    /// Block Number: 5 
    /// Parameter Number: 1 
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
		macrostring = string.Empty;
    	string macroData = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		switch ( subBlockNumber )
		{
			case 5:
			{
				switch ( parameterNumber )
				{
					case 1: // TIMP017GPIO_ExpVERSION_VERSION_MDO
					{
						break;
					}
					case 2: // TIMP017GPIO_ExpVERSION_VERSION_APP
					{
						break;
					}
					case 3: // TIMP017GPIO_ExpVERSION_VERSION_FPGA
					{
						break;
					}
				} // end switch( parameterNumber )
				break;
			} // end case 5

		} // end switch for blockNumber
    }
    
    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpVERSION_ 
    /// Block Number: 5 
    /// Parameter Number: 1 
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
		uint length = 0/* Compressed Structure Offset */
		 + TIMP017GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize
		 + TIMP017GPIO_ExpVERSION_VERSION_APP_MaxParameterSize
		 + TIMP017GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize
		 + ID_MaxParameterSize
;
		payloadLength = string.Format("{0}", length);
    }
    
    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpVERSION_ 
    /// Block Number: 5 
    /// Parameter Number: 1 
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
		payload = payload + TIMP017GPIO_ExpVERSION_VERSION_MDO;
		payload = payload + TIMP017GPIO_ExpVERSION_VERSION_APP;
		payload = payload + TIMP017GPIO_ExpVERSION_VERSION_FPGA;
    }
    
    /// <summary>
    /// Method to help map of EPA to C# 
    /// Macro Prefix: !TIMP017GPIO_ExpVERSION_ 
    /// Block Number: 5 
    /// Parameter Number: 1 
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
		//	String
		//	Fixed Memory Length - Until Embedded '\0'
		//	Null Term Included
		//	Padded with '\0'
        int offset = 0;
		
                                                 // {Variable propertyData} : TIMP017GPIO_ExpVERSION_VERSION_MDO Parameter Number (#1) is a String
        this.TIMP017GPIO_ExpVERSION_VERSION_MDO = payload.Substring( offset, 128 ).Trim('\0');
        offset += 128;
		
                                                 // {Variable propertyData} : TIMP017GPIO_ExpVERSION_VERSION_APP Parameter Number (#2) is a String
        this.TIMP017GPIO_ExpVERSION_VERSION_APP = payload.Substring( offset, 128 ).Trim('\0');
        offset += 128;
		
                                                 // {Variable propertyData} : TIMP017GPIO_ExpVERSION_VERSION_FPGA Parameter Number (#3) is a String
        this.TIMP017GPIO_ExpVERSION_VERSION_FPGA = payload.Substring( offset, 128 ).Trim('\0');
        offset += 128;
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
    protected bool IsValidTIMP017GPIO_ExpVERSION_VERSION_MDO(string timp017gpio_expversion_version_mdo)
    {
        bool isValid = true;

		    /* Begin property validity checking for: TIMP017GPIO_ExpVERSION_VERSION_MDO // Record Name: TIMP017GPIO_ExpVERSION */
	    if( timp017gpio_expversion_version_mdo == null || timp017gpio_expversion_version_mdo.Length < 0 || timp017gpio_expversion_version_mdo.Length > 128)
	    {
		     isValid = false;
	    }
	    /* End property validity checking for: TIMP017GPIO_ExpVERSION_VERSION_MDO // Record Name: TIMP017GPIO_ExpVERSION */

        return isValid;
    }


    protected bool IsValidTIMP017GPIO_ExpVERSION_VERSION_APP(string timp017gpio_expversion_version_app)
    {
        bool isValid = true;

		    /* Begin property validity checking for: TIMP017GPIO_ExpVERSION_VERSION_APP // Record Name: TIMP017GPIO_ExpVERSION */
	    if( timp017gpio_expversion_version_app == null || timp017gpio_expversion_version_app.Length < 0 || timp017gpio_expversion_version_app.Length > 128)
	    {
		     isValid = false;
	    }
	    /* End property validity checking for: TIMP017GPIO_ExpVERSION_VERSION_APP // Record Name: TIMP017GPIO_ExpVERSION */

        return isValid;
    }


    protected bool IsValidTIMP017GPIO_ExpVERSION_VERSION_FPGA(string timp017gpio_expversion_version_fpga)
    {
        bool isValid = true;

		    /* Begin property validity checking for: TIMP017GPIO_ExpVERSION_VERSION_FPGA // Record Name: TIMP017GPIO_ExpVERSION */
	    if( timp017gpio_expversion_version_fpga == null || timp017gpio_expversion_version_fpga.Length < 0 || timp017gpio_expversion_version_fpga.Length > 128)
	    {
		     isValid = false;
	    }
	    /* End property validity checking for: TIMP017GPIO_ExpVERSION_VERSION_FPGA // Record Name: TIMP017GPIO_ExpVERSION */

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
    private struct STIMP017GPIO_ExpVERSION
    {
    	public string TIMP017GPIO_ExpVERSION_VERSION_MDO; // Data Type is string ( {Variable Description and Usage} )
    	public string TIMP017GPIO_ExpVERSION_VERSION_APP; // Data Type is string ( {Variable Description and Usage} )
    	public string TIMP017GPIO_ExpVERSION_VERSION_FPGA; // Data Type is string ( {Variable Description and Usage} )

        public uint ID; // {Variable propertyData} uint (uint_t)(4)
        public string RmrLabel; // {Variable propertyData} string (28)
        public string RmrType; // {Variable propertyData} string (28)

    };
    #endregion
    

	#region Instance
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	protected bool _SendNotification = true;
	private STIMP017GPIO_ExpVERSION _TIMP017GPIO_ExpVERSION; // Instance of the structure that contains all the class data members - for backwards compatibility
	#endregion
}
