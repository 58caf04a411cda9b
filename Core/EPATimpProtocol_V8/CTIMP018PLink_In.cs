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
/// Link input model. It has no parameters of its own and holds a level child object. Config lines,
/// macros and notification settings are passed down to that child.
/// </summary>
public class CTIMP018PLink_In:  INotifyPropertyChanged
{
	// Structure of CTIMP018PLink_In
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	private struct STIMP018PLink_In
	{
	 public uint ID; 
	 public string RmrLabel; 
	 public string RmrType; 
		
	}
	
	// Instance of CTIMP018PLink_In
	private STIMP018PLink_In _TIMP018PLink_In;
	
 	// Child Objects Of TIMP018PLink_In 
private CTIMP018PLink_InLEVEL _TIMP018PLink_InLEVEL = new CTIMP018PLink_InLEVEL();	
protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	
	
	/// <summary>
        /// Constructor.
        /// </summary>
	public CTIMP018PLink_In() 
	{
	
		_TIMP018PLink_In.RmrLabel = string.Empty; //PROGRAMMING NOTE: Strings should be initalized to empty to avoid Null Reference error
		_TIMP018PLink_In.RmrType = string.Empty; //PROGRAMMING NOTE: Strings should be initalized to empty to avoid Null Reference error

		
		// Set the default values
		this.SetDefaultValues();
	}

	/// <summary>
        /// Constructor.
        /// </summary>
	public CTIMP018PLink_In(CTIMP018PLink_In timp018plink_in) : this()
	{
		this.SetValues(timp018plink_in);
	}

	/// <summary>
        /// Destructor.
        /// </summary>
	~CTIMP018PLink_In() 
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
	///<para>XML PATH:               TIMP018PLink_In/ID  </para>
	///</summary>
	public uint ID
	{
		get { return _TIMP018PLink_In.ID;}
		set
		{
			if (value != _TIMP018PLink_In.ID)
			{
			
                        // Saturate property if it is outside of range.
                        uint clampedProp = value;
                            if ( clampedProp > 4294967040 ) { clampedProp = 4294967040;}

                            if ( clampedProp < 0 ) { clampedProp = 0;}
                            if (IsValidID(clampedProp))
                            {
			
				_TIMP018PLink_In.ID = clampedProp;
			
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
	///<para>XML PATH:               TIMP018PLink_In/RmrLabel  </para>
	///</summary>
	public string RmrLabel
	{
		get { return _TIMP018PLink_In.RmrLabel;}
		set
		{
		
			if (value != _TIMP018PLink_In.RmrLabel)
			{
			
                       		if (IsValidRmrLabel(value))
                       		{
			
					_TIMP018PLink_In.RmrLabel = value;
			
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
	///<para>XML PATH:               TIMP018PLink_In/RmrType  </para>
	///</summary>
	public string RmrType
	{
		get { return _TIMP018PLink_In.RmrType;}
		set
		{
		
			if (value != _TIMP018PLink_In.RmrType)
			{
			
                       		if (IsValidRmrType(value))
                       		{
			
					_TIMP018PLink_In.RmrType = value;
			
                       		}
			}

		if (_SendNotification) {OnPropertyChanged("RmrType");}
		}
	}
        
		/// <summary>
		/// Child Object (CTIMP018PLink_InLEVEL) TIMP018PLink_InLEVEL.
		///</summary>
		public CTIMP018PLink_InLEVEL TIMP018PLink_InLEVEL
		{
		get {return _TIMP018PLink_InLEVEL;}
		set
		{
			// A null assignment is stored, and later calls that use the child, such as
			// GetEPAConfigString, Equals and SetSendNotification, would then throw.
			_TIMP018PLink_InLEVEL = value;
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
	/// Sets all properties in CTIMP018PLink_In to their default value.
	/// </summary>
	public virtual void SetDefaultValues()
	{
			ID = 0;
			RmrLabel=  "";
			RmrType=  "";
			TIMP018PLink_InLEVEL.SetDefaultValues();
			// The child's ID is set to 1 after its own defaults are applied, because those
			// defaults would otherwise overwrite it.
			TIMP018PLink_InLEVEL.ID  =  1;
	}

	/// <summary>
	/// Sets properties of CTIMP018PLink_In based on values of another CTIMP018PLink_In.
	/// </summary>
	public void SetValues(CTIMP018PLink_In timp018plink_in)
	{
			ID = timp018plink_in.ID;
			RmrLabel = timp018plink_in.RmrLabel;
			RmrType = timp018plink_in.RmrType;
			// A new child is built from the source's child, so the two objects never share a level
			// instance. The child is replaced rather than updated, so no change event is raised
			// for the child property.
			TIMP018PLink_InLEVEL = new CTIMP018PLink_InLEVEL(timp018plink_in.TIMP018PLink_InLEVEL);
	}

	/// <summary>
	/// Tests property values of CTIMP018PLink_In for equivalence.
	/// </summary>
	public override bool Equals(object other)
	{
		if (!(other is CTIMP018PLink_In)) return false;
		
		CTIMP018PLink_In tmp = (CTIMP018PLink_In) other;
		#pragma warning disable 1718 // Suppress warning that compare to same variable is always true.
		return	_TIMP018PLink_In.ID == tmp._TIMP018PLink_In.ID &&
		 _TIMP018PLink_In.RmrLabel == tmp._TIMP018PLink_In.RmrLabel &&
		 _TIMP018PLink_In.RmrType == tmp._TIMP018PLink_In.RmrType &&
		 _TIMP018PLink_InLEVEL.Equals(tmp._TIMP018PLink_InLEVEL);
		#pragma warning restore 1718
	}
	/// <summary>
	/// Hash Of Data.
	/// </summary>
	public override int GetHashCode() 
	{
		return base.GetHashCode();
	}

	/// <summary>
	/// Check if value is valid for containing property.
	/// </summary>
	public virtual bool IsValid()
	{
		// The child is not included. OR logic means any one valid field makes the result true.
		return IsValidID(_TIMP018PLink_In.ID) ||
		 IsValidRmrLabel(_TIMP018PLink_In.RmrLabel) ||
		 IsValidRmrType(_TIMP018PLink_In.RmrType);
	}


	/// <summary>
	/// Gets the EPA Configuration String of all the parameters in this object and prepends the configBeginning.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		// The prefix uses sub-block 18 and this ID. This object adds no lines of its own. The
		// level child appends its lines under the same prefix, so they are tagged with the
		// parent's ID.
		string configBeginning = string.Format("{0},{1},", (ushort)18, ID);

		GetEPAConfigString(configBeginning, ref configString);
		// Call the child object to get their configuration strings
		_TIMP018PLink_InLEVEL.GetEPAConfigString(configBeginning, ref configString);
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
		configString = string.Format("{0},{1}", (ushort)18, ID);
	}

	/// <summary>
	/// Gets the EPAMacroString with the prefix and the Sub-Block number and Parameter Number.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		// The child's prefix already contains the caller's prefix, sub-block and parameter, and it
		// is given to the child as its macro prefix.
		string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

		switch (subBlockNumber)
		{
		// Sub-block 18 has no parameters of its own, so the macro stays empty.
		case 18: // PLink_In
			break;
		// Sub-block 1 is passed to the level child. Any other number leaves the macro empty.
		case 1: // TIMP018PLink_InLEVEL
			_TIMP018PLink_InLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			break;
		}
	}

	/// <summary>
	/// Gets the EPA Payload Length String of the object.
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// The ID size is 0, so the length is "0" and the child's size is not counted.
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
			// The setting is passed to the child so that both objects stay in step. A child
			// replaced later starts with its own setting.
			_TIMP018PLink_InLEVEL.SetSendNotification(send);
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
	/// <summary>
	/// Tests property values of CTIMP018PLink_InLEVEL for equivalence to that of the object.
	/// </summary>
	public bool TIMP018PLink_InLEVELEquals(CTIMP018PLink_InLEVEL other)
	{
		// Only the child is compared. This object's own fields are not checked.
		return	
		 _TIMP018PLink_InLEVEL.Equals(other);
	}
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
		// No event fires when notification is off or there are no subscribers.
		if (PropertyChanged != null && _SendNotification)
			PropertyChanged(this, new PropertyChangedEventArgs(name));
	}
#endregion  INotifyPropertyChanged Members
}
}
// ReSharper restore CheckNamespace
