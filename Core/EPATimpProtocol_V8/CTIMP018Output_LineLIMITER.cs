using System;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Linq;
using System.Linq.Expressions;
using EPATimpProtocol_V8;
using PelreTix;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
namespace EPATimpProtocol_V8
{
/// <summary>
/// Settings model for the line output limiter. Setters clamp to range, store only values that also
/// pass the matching IsValid check, and then raise PropertyChanged.
/// </summary>
public class CTIMP018Output_LineLIMITER:  INotifyPropertyChanged
{
	// Structure of CTIMP018Output_LineLIMITER
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	private struct STIMP018Output_LineLIMITER
	{
	 public byte TIMP018Output_LineLIMITER_LIMITER_ENABLE; 
	 public decimal TIMP018Output_LineLIMITER_LIMITER_THRESHOLD; 
	 public uint ID; 
	 public string RmrLabel; 
	 public string RmrType; 
		
	}
	
	// Instance of CTIMP018Output_LineLIMITER
	private STIMP018Output_LineLIMITER _TIMP018Output_LineLIMITER;
	
protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	
	
	/// <summary>
        /// Constructor.
        /// </summary>
	public CTIMP018Output_LineLIMITER() 
	{
	
		_TIMP018Output_LineLIMITER.RmrLabel = string.Empty; //PROGRAMMING NOTE: Strings should be initalized to empty to avoid Null Reference error
		_TIMP018Output_LineLIMITER.RmrType = string.Empty; //PROGRAMMING NOTE: Strings should be initalized to empty to avoid Null Reference error

		
		// Set the default values
		this.SetDefaultValues();
	}

	/// <summary>
        /// Constructor.
        /// </summary>
	public CTIMP018Output_LineLIMITER(CTIMP018Output_LineLIMITER timp018output_linelimiter) : this()
	{
		this.SetValues(timp018output_linelimiter);
	}

	/// <summary>
        /// Destructor.
        /// </summary>
	~CTIMP018Output_LineLIMITER() 
	{
	}

        protected bool _SendNotification = true;

	/// <summary>
	/// Property (byte) TIMP018Output_LineLIMITER_LIMITER_ENABLE.
	///<para>PROPERTY: TIMP018Output_LineLIMITER_LIMITER_ENABLE</para>
	///<para>SUB-BLOCK: </para> 
	///<para>DESCRIPTION:  Defines the usage of the limiter setting.</para>
	///<para>RANGE MINIMUM:          0 NONE          </para>
	///<para>RANGE MAXIMUM:          2 DC_RIDE       </para>
	///<para>STEP VALUE:             1</para>
	///<para>DEFAULT VALUE:          0 NONE          </para>
	///<para>MACRO:                  1</para>
	///<para>XML PATH:               TIMP018Output_LineLIMITER/TIMP018Output_LineLIMITER_LIMITER_ENABLE  </para>
	///</summary>
	public byte TIMP018Output_LineLIMITER_LIMITER_ENABLE
	{
		get { return _TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_ENABLE;}
		set
		{
			// Clamping and validation run only when the value differs. The notification below runs
			// even when nothing changed or the value was rejected.
			if (value != _TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_ENABLE)
			{
			
                        // Saturate property if it is outside of range.
                        byte clampedProp = value;
                            // A byte can never be below zero, so only the upper clamp can take
                            // effect here. For example, 5 is stored as 2.
                            if ( clampedProp > 2 ) { clampedProp = 2;}

                            if ( clampedProp < 0 ) { clampedProp = 0;}
                            // Clamping leaves the value in range, but validation can still refuse
                            // it. A refused value leaves the old one in place with no error, and
                            // the notification still fires.
                            if (IsValidTIMP018Output_LineLIMITER_LIMITER_ENABLE(clampedProp))
                            {
			
				_TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_ENABLE = clampedProp;
			
                            }
        
                    }

			if (_SendNotification) {OnPropertyChanged("TIMP018Output_LineLIMITER_LIMITER_ENABLE");}
		}
	}
        
	/// <summary>
	/// Property (decimal) TIMP018Output_LineLIMITER_LIMITER_THRESHOLD.
	///<para>PROPERTY: TIMP018Output_LineLIMITER_LIMITER_THRESHOLD</para>
	///<para>SUB-BLOCK: </para> 
	///<para>DESCRIPTION:  Defines the threshold of the limiter.</para>
	///<para>RANGE MINIMUM:         -65.000 dBu      </para>
	///<para>RANGE MAXIMUM:          20.000 dBu      </para>
	///<para>STEP VALUE:              0.500 dB       </para>
	///<para>DEFAULT VALUE:           0.000 dBu      </para>
	///<para>MACRO:                  2</para>
	///<para>XML PATH:               TIMP018Output_LineLIMITER/TIMP018Output_LineLIMITER_LIMITER_THRESHOLD  </para>
	///</summary>
	public decimal TIMP018Output_LineLIMITER_LIMITER_THRESHOLD
	{
		get { return _TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_THRESHOLD;}
		set
		{
			if (value != _TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_THRESHOLD)
			{
			
                        // Saturate property if it is outside of range.
                        decimal clampedProp = value;
                            // The limits are written in thousandths and divided by 1000, giving a
                            // range of -65 to 20 dBu. For example, 25 is stored as 20.
                            if ( clampedProp > 20000 / (decimal)1000 ) { clampedProp = 20000 / (decimal)1000;}

                            if ( clampedProp < -65000 / (decimal)1000 ) { clampedProp = -65000 / (decimal)1000;}
                            // A clamped value that is off the 0.5 dB step fails here and is
                            // dropped without notice. For example, -3.2 keeps the previous
                            // threshold, while -3.5 is stored.
                            if (IsValidTIMP018Output_LineLIMITER_LIMITER_THRESHOLD(clampedProp))
                            {
			
				_TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_THRESHOLD = clampedProp;
			
                            }
        
                    }

			if (_SendNotification) {OnPropertyChanged("TIMP018Output_LineLIMITER_LIMITER_THRESHOLD");}
		}
	}
        
	/// <summary>
	/// Property (uint) ID.
	///<para>PROPERTY: ID</para>
	///<para>DESCRIPTION:  Unique ID of the object within its shelf.</para>
	///<para>RANGE MINIMUM:          0           </para>
	///<para>RANGE MAXIMUM:          4294967040  </para>
	///<para>STEP VALUE:             1</para>
	///<para>DEFAULT VALUE:          0           </para>
	///<para>XML PATH:               TIMP018Output_LineLIMITER/ID  </para>
	///</summary>
	public uint ID
	{
		get { return _TIMP018Output_LineLIMITER.ID;}
		set
		{
			if (value != _TIMP018Output_LineLIMITER.ID)
			{
			
                        // Saturate property if it is outside of range.
                        uint clampedProp = value;
                            // IDs above 4294967040 are saturated to that value.
                            if ( clampedProp > 4294967040 ) { clampedProp = 4294967040;}

                            if ( clampedProp < 0 ) { clampedProp = 0;}
                            if (IsValidID(clampedProp))
                            {
			
				_TIMP018Output_LineLIMITER.ID = clampedProp;
			
                            }
        
                    }

			if (_SendNotification) {OnPropertyChanged("ID");}
		}
	}
        
	/// <summary>
	/// Property (string) RmrLabel.
	///<para>PROPERTY: RmrLabel</para>
	///<para>PARENT: </para>
	///<para>DESCRIPTION:  Descriptive Label for the R-mentor database                                                                         </para>
	///<para>MINIMUM-LENGTH:         0</para>
	///<para>MAXIMUM-LENGTH:         255</para>
	///<para>DEFAULT VALUE:          </para>
	///<para>XML PATH:               TIMP018Output_LineLIMITER/RmrLabel  </para>
	///</summary>
	public string RmrLabel
	{
		get { return _TIMP018Output_LineLIMITER.RmrLabel;}
		set
		{
		
			// Strings are not clamped. A null value or one longer than 255 characters is ignored,
			// and the old value stays.
			if (value != _TIMP018Output_LineLIMITER.RmrLabel)
			{
			
                       		if (IsValidRmrLabel(value))
                       		{
			
					_TIMP018Output_LineLIMITER.RmrLabel = value;
			
                       		}
			}

		if (_SendNotification) {OnPropertyChanged("RmrLabel");}
		}
	}
        
	/// <summary>
	/// Property (string) RmrType.
	///<para>PROPERTY: RmrType</para>
	///<para>PARENT: </para>
	///<para>DESCRIPTION:  Descriptive Type for the R-mentor database                                                                         </para>
	///<para>MINIMUM-LENGTH:         0</para>
	///<para>MAXIMUM-LENGTH:         255</para>
	///<para>DEFAULT VALUE:          </para>
	///<para>XML PATH:               TIMP018Output_LineLIMITER/RmrType  </para>
	///</summary>
	public string RmrType
	{
		get { return _TIMP018Output_LineLIMITER.RmrType;}
		set
		{
		
			if (value != _TIMP018Output_LineLIMITER.RmrType)
			{
			
                       		if (IsValidRmrType(value))
                       		{
			
					_TIMP018Output_LineLIMITER.RmrType = value;
			
                       		}
			}

		if (_SendNotification) {OnPropertyChanged("RmrType");}
		}
	}
        
/// <summary>
/// The parameter number for the TIMP018Output_LineLIMITER_LIMITER_ENABLE.
/// </summary>
public static uint TIMP018Output_LineLIMITER_LIMITER_ENABLE_ParameterNumber { get { return 1; }}
/// <summary>
/// The maximum parameter size for the TIMP018Output_LineLIMITER_LIMITER_ENABLE.
/// </summary>
public static uint TIMP018Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize { get { return 3; }}
/// <summary>
/// The property ID for the TIMP018Output_LineLIMITER_LIMITER_ENABLE.
/// </summary>
public static uint TIMP018Output_LineLIMITER_LIMITER_ENABLE_PropertyID { get { return 551; }}
/// <summary>
/// The parameter number for the TIMP018Output_LineLIMITER_LIMITER_THRESHOLD.
/// </summary>
public static uint TIMP018Output_LineLIMITER_LIMITER_THRESHOLD_ParameterNumber { get { return 2; }}
/// <summary>
/// The maximum parameter size for the TIMP018Output_LineLIMITER_LIMITER_THRESHOLD.
/// </summary>
public static uint TIMP018Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize { get { return 6; }}
/// <summary>
/// The property ID for the TIMP018Output_LineLIMITER_LIMITER_THRESHOLD.
/// </summary>
public static uint TIMP018Output_LineLIMITER_LIMITER_THRESHOLD_PropertyID { get { return 552; }}
/// <summary>
/// The parameter number for the ID.
/// </summary>
public static uint ID_ParameterNumber { get { return 0; }}
/// <summary>
/// The maximum parameter size for the ID.
/// </summary>
public static uint ID_MaxParameterSize { get { return 0; }}
/// <summary>
/// The property ID for the ID.
/// </summary>
public static uint ID_PropertyID { get { return 5480; }}
/// <summary>
/// The parameter number for the RmrLabel.
/// </summary>
public static uint RmrLabel_ParameterNumber { get { return 0; }}
/// <summary>
/// The maximum parameter size for the RmrLabel.
/// </summary>
public static uint RmrLabel_MaxParameterSize { get { return 0; }}
/// <summary>
/// The property ID for the RmrLabel.
/// </summary>
public static uint RmrLabel_PropertyID { get { return 65538; }}
/// <summary>
/// The parameter number for the RmrType.
/// </summary>
public static uint RmrType_ParameterNumber { get { return 0; }}
/// <summary>
/// The maximum parameter size for the RmrType.
/// </summary>
public static uint RmrType_MaxParameterSize { get { return 0; }}
/// <summary>
/// The property ID for the RmrType.
/// </summary>
public static uint RmrType_PropertyID { get { return 65539; }}
	/// <summary>
	/// Sets all properties in CTIMP018Output_LineLIMITER to their default value.
	/// </summary>
	public virtual void SetDefaultValues()
	{
			// The defaults go through the property setters, so each one raises PropertyChanged
			// whenever notification is enabled.
			TIMP018Output_LineLIMITER_LIMITER_ENABLE = 0;
			// 0 / 1000 is a threshold of 0 dBu.
			TIMP018Output_LineLIMITER_LIMITER_THRESHOLD = 0 / (decimal)1000;
			ID = 0;
			RmrLabel=  "";
			RmrType=  "";
	}

	/// <summary>
	/// Sets properties of CTIMP018Output_LineLIMITER based on values of another CTIMP018Output_LineLIMITER.
	/// </summary>
	public void SetValues(CTIMP018Output_LineLIMITER timp018output_linelimiter)
	{
			// The copy goes through the setters, so the source values are clamped and validated
			// again and a notification fires for each one. The source must not be null.
			TIMP018Output_LineLIMITER_LIMITER_ENABLE = timp018output_linelimiter.TIMP018Output_LineLIMITER_LIMITER_ENABLE;
			TIMP018Output_LineLIMITER_LIMITER_THRESHOLD = timp018output_linelimiter.TIMP018Output_LineLIMITER_LIMITER_THRESHOLD;
			ID = timp018output_linelimiter.ID;
			RmrLabel = timp018output_linelimiter.RmrLabel;
			RmrType = timp018output_linelimiter.RmrType;
	}

	/// <summary>
	/// Tests property values of CTIMP018Output_LineLIMITER for equivalence.
	/// </summary>
	public override bool Equals(object other)
	{
		if (!(other is CTIMP018Output_LineLIMITER)) return false;
		
		CTIMP018Output_LineLIMITER tmp = (CTIMP018Output_LineLIMITER) other;
		#pragma warning disable 1718 // Suppress warning that compare to same variable is always true.
		// Equality compares the stored fields only, not the unknown XML lists.
		return	_TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_ENABLE == tmp._TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_ENABLE &&
		 _TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_THRESHOLD == tmp._TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_THRESHOLD &&
		 _TIMP018Output_LineLIMITER.ID == tmp._TIMP018Output_LineLIMITER.ID &&
		 _TIMP018Output_LineLIMITER.RmrLabel == tmp._TIMP018Output_LineLIMITER.RmrLabel &&
		 _TIMP018Output_LineLIMITER.RmrType == tmp._TIMP018Output_LineLIMITER.RmrType;
		#pragma warning restore 1718
	}
	/// <summary>
	/// Hash Of Data.
	/// </summary>
	public override int GetHashCode() 
	{
		// The hash comes from the object reference, so two instances that are Equal can still give
		// different hash codes.
		return base.GetHashCode();
	}

	/// <summary>
	/// Check if value is valid for containing property.
	/// </summary>
	public virtual bool IsValid()
	{
		// The checks are joined with OR, so the result is true if any single field is valid.
		return IsValidTIMP018Output_LineLIMITER_LIMITER_ENABLE(_TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_ENABLE) ||
		 IsValidTIMP018Output_LineLIMITER_LIMITER_THRESHOLD(_TIMP018Output_LineLIMITER.TIMP018Output_LineLIMITER_LIMITER_THRESHOLD) ||
		 IsValidID(_TIMP018Output_LineLIMITER.ID) ||
		 IsValidRmrLabel(_TIMP018Output_LineLIMITER.RmrLabel) ||
		 IsValidRmrType(_TIMP018Output_LineLIMITER.RmrType);
	}


	/// <summary>
	/// Gets the EPA Configuration String of all the parameters in this object and prepends the configBeginning.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		// The prefix is the sub-block number 7 and then this object's ID, so ID 3 gives "7,3,".
		// Each parameter line is appended after that prefix.
		string configBeginning = string.Format("{0},{1},", (ushort)7, ID);

		GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Gets the EPA Configuration String of all the parameters in this object using the configBeginning.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		// Each line is the prefix, the sub-block number again, the parameter number and the value.
		// With ID 3 and ENABLE 1 the line is "7,3,7,1,1" followed by CR LF. The string is appended
		// to, never replaced, so the caller owns clearing it.
		configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7, 1, TIMP018Output_LineLIMITER_LIMITER_ENABLE);
		// The decimal threshold is formatted with the invariant culture, so the decimal separator
		// is always a point and never adds a comma field to this line.
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (ushort)7, 2, TIMP018Output_LineLIMITER_LIMITER_THRESHOLD);
	}

	/// <summary>
	/// Gets the EPA Configuration String of the GroupID and Parent SubBlockID.
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		configString = string.Format("{0},{1}", (ushort)7, ID);
	}

	/// <summary>
	/// Gets the EPAMacroString with the prefix and the Sub-Block number and Parameter Number.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// Sub-block and parameter pairs other than 7/1 and 7/2 leave the macro string empty.
		macrostring = string.Empty;
		string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

		switch (subBlockNumber)
		{
		case 7:
			switch(parameterNumber)
			{
			case 1:
				// The macro is the prefix and the raw value only. The sub-block and parameter
				// numbers are not repeated in it.
				macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineLIMITER_LIMITER_ENABLE);
				break;
			case 2:
				macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018Output_LineLIMITER_LIMITER_THRESHOLD);
				break;
			}
			break;
		}
	}

	/// <summary>
	/// Gets the EPA Payload Length String of the object.
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// The ID adds 0, so the length is 3 + 6 = 9.
		uint configLength = 
			TIMP018Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize +
		 	TIMP018Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize +
		 	ID_MaxParameterSize;

		payloadLength = string.Format("{0}", configLength);
	}

	/// <summary>
	/// Gets the EPA Command Payload of all the parameters in this object.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{ 
		// The field widths are 3 for ENABLE and 6 for THRESHOLD, and they must match the widths
		// read back in SetEPACommandPayload.
		payload += C1Packet.ConvertNumberToString(TIMP018Output_LineLIMITER_LIMITER_ENABLE, TIMP018Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize, TIMP018Output_LineLIMITER_LIMITER_ENABLE.ToString().Length );
		payload += C1Packet.ConvertNumberToString(TIMP018Output_LineLIMITER_LIMITER_THRESHOLD, TIMP018Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize, TIMP018Output_LineLIMITER_LIMITER_THRESHOLD.ToString().Length );
	}

	/// <summary>
	/// Sets all the parameters in this object from the EPA Command Payload passed in.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{ 
		int startIndex = 0;

		// Fields are read in the same order GetEPACommandPayload writes them, and startIndex moves
		// past each one. Convert.ToByte throws on values outside 0 to 255. Values inside that
		// range still go through the clamp in the setter.
		TIMP018Output_LineLIMITER_LIMITER_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize));
		TIMP018Output_LineLIMITER_LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize);
	}
	/// <summary>
	/// Sets Send Notification to true or false.
	/// </summary>
	public virtual void SetSendNotification(bool send = true) {
			// While notification is off, the property setters raise no events.
			_SendNotification = send;
	}


#region IsValid Methods

   /// <summary>
	/// Check if value is valid for containing property.
	/// </summary>	
	protected bool IsValidTIMP018Output_LineLIMITER_LIMITER_ENABLE(byte timp018output_linelimiter_limiter_enable)
	{
		bool valid = true;

	
		// Range Checking
		if ( timp018output_linelimiter_limiter_enable <  0 || timp018output_linelimiter_limiter_enable >  2 )
		{
			valid = false;
		}
	

		// Step value checking
		if ((timp018output_linelimiter_limiter_enable % 1 != 0) && 
			timp018output_linelimiter_limiter_enable != 2)
		{
			valid = false;
		}
	
		return valid;
	}

   /// <summary>
	/// Check if value is valid for containing property.
	/// </summary>	
	protected bool IsValidTIMP018Output_LineLIMITER_LIMITER_THRESHOLD(decimal timp018output_linelimiter_limiter_threshold)
	{
		bool valid = true;

	
		// Range Checking
		if ( System.Convert.ToInt64(timp018output_linelimiter_limiter_threshold * 1000) < System.Convert.ToInt64((decimal) (-65000) ) || System.Convert.ToInt64(timp018output_linelimiter_limiter_threshold * 1000) > System.Convert.ToInt64((decimal) 20000 ) )
		{
			valid = false;
		}
	

		// Step value checking
		if ((System.Convert.ToInt64(timp018output_linelimiter_limiter_threshold *1000) % System.Convert.ToInt64((decimal) 500 ) != 0) && 
			timp018output_linelimiter_limiter_threshold != 20000 / (decimal)1000)
		{
			valid = false;
		}
	
		return valid;
	}

   /// <summary>
	/// Check if value is valid for containing property.
	/// </summary>	
	protected bool IsValidID(uint id)
	{
		bool valid = true;

	
		// Range Checking
		if ( id <  0 || id >  4294967040 )
		{
			valid = false;
		}
	

		// Step value checking
		if ((id % 1 != 0) && 
			id != 4294967040)
		{
			valid = false;
		}
	
		return valid;
	}

   /// <summary>
	/// Check if value is valid for containing property.
	/// </summary>	
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool valid = true;
	// Length check
		if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
		{
			valid = false;
		}
	
		return valid;
	}

   /// <summary>
	/// Check if value is valid for containing property.
	/// </summary>	
	protected bool IsValidRmrType(string rmrtype)
	{
		bool valid = true;
	// Length check
		if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
		{
			valid = false;
		}
	
		return valid;
	}
#endregion IsValid Methods
#region INotifyPropertyChanged Members
	/// <summary>
	/// Event fires when a property is changed in the Value.
	/// </summary>
	public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Notify the property.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		// Events are suppressed when notification is off or there are no subscribers.
		if (PropertyChanged != null && _SendNotification)
			PropertyChanged(this, new PropertyChangedEventArgs(name));
	}
#endregion  INotifyPropertyChanged Members
}
}
// ReSharper restore CheckNamespace
