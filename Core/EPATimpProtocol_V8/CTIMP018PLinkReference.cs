using System;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Linq;
using System.Linq.Expressions;
using EPATimpProtocol_V8;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
namespace EPATimpProtocol_V8
{
/// <summary>
/// Reference model that holds only an ID and two labels. It has no device parameters, so its
/// config, macro and payload builders produce nothing beyond the prefix.
/// </summary>
public class CTIMP018PLinkReference:  INotifyPropertyChanged
{
	// Structure of CTIMP018PLinkReference
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	private struct STIMP018PLinkReference
	{
	 public uint ID; 
	 public string RmrLabel; 
	 public string RmrType; 
		
	}
	
	// Instance of CTIMP018PLinkReference
	private STIMP018PLinkReference _TIMP018PLinkReference;
	
protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	
	
	/// <summary>
        /// Constructor.
        /// </summary>
	public CTIMP018PLinkReference() 
	{
	
		_TIMP018PLinkReference.RmrLabel = string.Empty; //PROGRAMMING NOTE: Strings should be initalized to empty to avoid Null Reference error
		_TIMP018PLinkReference.RmrType = string.Empty; //PROGRAMMING NOTE: Strings should be initalized to empty to avoid Null Reference error

		
		// Set the default values
		this.SetDefaultValues();
	}

	/// <summary>
        /// Constructor.
        /// </summary>
	public CTIMP018PLinkReference(CTIMP018PLinkReference timp018plinkreference) : this()
	{
		this.SetValues(timp018plinkreference);
	}

	/// <summary>
        /// Destructor.
        /// </summary>
	~CTIMP018PLinkReference() 
	{
	}

        protected bool _SendNotification = true;

	/// <summary>
	/// Property (uint) ID.
	///<para>PROPERTY: ID</para>
	///<para>DESCRIPTION:  Unique ID of the object within its shelf.</para>
	///<para>RANGE MINIMUM:          0           </para>
	///<para>RANGE MAXIMUM:          4294967040  </para>
	///<para>STEP VALUE:             1</para>
	///<para>DEFAULT VALUE:          0           </para>
	///<para>XML PATH:               TIMP018PLinkReference/ID  </para>
	///</summary>
	public uint ID
	{
		get { return _TIMP018PLinkReference.ID;}
		set
		{
			if (value != _TIMP018PLinkReference.ID)
			{
			
                        // Saturate property if it is outside of range.
                        uint clampedProp = value;
                            // IDs above 4294967040 are saturated to that value. A rejected value
                            // keeps the old one, and ID is still announced as changed.
                            if ( clampedProp > 4294967040 ) { clampedProp = 4294967040;}

                            if ( clampedProp < 0 ) { clampedProp = 0;}
                            if (IsValidID(clampedProp))
                            {
			
				_TIMP018PLinkReference.ID = clampedProp;
			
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
	///<para>XML PATH:               TIMP018PLinkReference/RmrLabel  </para>
	///</summary>
	public string RmrLabel
	{
		get { return _TIMP018PLinkReference.RmrLabel;}
		set
		{
		
			// A null value or one longer than 255 characters is ignored without notice.
			if (value != _TIMP018PLinkReference.RmrLabel)
			{
			
                       		if (IsValidRmrLabel(value))
                       		{
			
					_TIMP018PLinkReference.RmrLabel = value;
			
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
	///<para>XML PATH:               TIMP018PLinkReference/RmrType  </para>
	///</summary>
	public string RmrType
	{
		get { return _TIMP018PLinkReference.RmrType;}
		set
		{
		
			if (value != _TIMP018PLinkReference.RmrType)
			{
			
                       		if (IsValidRmrType(value))
                       		{
			
					_TIMP018PLinkReference.RmrType = value;
			
                       		}
			}

		if (_SendNotification) {OnPropertyChanged("RmrType");}
		}
	}
        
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
	/// Sets all properties in CTIMP018PLinkReference to their default value.
	/// </summary>
	public virtual void SetDefaultValues()
	{
			// The defaults go through the setters, so each one raises a change event while
			// notification is enabled.
			ID = 0;
			RmrLabel=  "";
			RmrType=  "";
	}

	/// <summary>
	/// Sets properties of CTIMP018PLinkReference based on values of another CTIMP018PLinkReference.
	/// </summary>
	public void SetValues(CTIMP018PLinkReference timp018plinkreference)
	{
			// The source values pass through the setters again. The argument must not be null.
			ID = timp018plinkreference.ID;
			RmrLabel = timp018plinkreference.RmrLabel;
			RmrType = timp018plinkreference.RmrType;
	}

	/// <summary>
	/// Tests property values of CTIMP018PLinkReference for equivalence.
	/// </summary>
	public override bool Equals(object other)
	{
		if (!(other is CTIMP018PLinkReference)) return false;
		
		CTIMP018PLinkReference tmp = (CTIMP018PLinkReference) other;
		#pragma warning disable 1718 // Suppress warning that compare to same variable is always true.
		// Only the ID and the two labels take part in equality.
		return	_TIMP018PLinkReference.ID == tmp._TIMP018PLinkReference.ID &&
		 _TIMP018PLinkReference.RmrLabel == tmp._TIMP018PLinkReference.RmrLabel &&
		 _TIMP018PLinkReference.RmrType == tmp._TIMP018PLinkReference.RmrType;
		#pragma warning restore 1718
	}
	/// <summary>
	/// Hash Of Data.
	/// </summary>
	public override int GetHashCode() 
	{
		// Reference-based hash, so equal instances may hash differently.
		return base.GetHashCode();
	}

	/// <summary>
	/// Check if value is valid for containing property.
	/// </summary>
	public virtual bool IsValid()
	{
		// OR logic, so the result is true if any one field passes its check.
		return IsValidID(_TIMP018PLinkReference.ID) ||
		 IsValidRmrLabel(_TIMP018PLinkReference.RmrLabel) ||
		 IsValidRmrType(_TIMP018PLinkReference.RmrType);
	}


	/// <summary>
	/// Gets the EPA Configuration String of all the parameters in this object and prepends the configBeginning.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		// The prefix is built from sub-block 23 and the ID. The overload it is passed to appends
		// nothing, so configString is left as it was.
		string configBeginning = string.Format("{0},{1},", (ushort)23, ID);

		GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Gets the EPA Configuration String of all the parameters in this object using the configBeginning.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
	}

	/// <summary>
	/// Gets the EPA Configuration String of the GroupID and Parent SubBlockID.
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// Unlike the config builders, this overwrites configString. For example, ID 4 gives
		// "23,4".
		configString = string.Format("{0},{1}", (ushort)23, ID);
	}

	/// <summary>
	/// Gets the EPAMacroString with the prefix and the Sub-Block number and Parameter Number.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// The macro string is always empty for this type.
		macrostring = string.Empty;
		string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

	}

	/// <summary>
	/// Gets the EPA Payload Length String of the object.
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// The ID size is 0, so the payload length is always "0".
		uint configLength = 
		 	ID_MaxParameterSize;

		payloadLength = string.Format("{0}", configLength);
	}

	/// <summary>
	/// Gets the EPA Command Payload of all the parameters in this object.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{ 
	}

	/// <summary>
	/// Sets all the parameters in this object from the EPA Command Payload passed in.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{ 
	}
	/// <summary>
	/// Sets Send Notification to true or false.
	/// </summary>
	public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
	}


#region IsValid Methods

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
		if (PropertyChanged != null && _SendNotification)
			PropertyChanged(this, new PropertyChangedEventArgs(name));
	}
#endregion  INotifyPropertyChanged Members
}
}
// ReSharper restore CheckNamespace
