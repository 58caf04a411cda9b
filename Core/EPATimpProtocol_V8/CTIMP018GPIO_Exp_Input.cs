using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using EPATimpProtocol_V8;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one GPIO expansion input and owns its LEVEL, PIN and EXP sub-objects, which are
    /// created with the object and deep-copied by SetValues.
    /// </summary>
    public class CTIMP018GPIO_Exp_Input: INotifyPropertyChanged
    {
        #region Properties
        
/// <summary>
/// Backing Field.
/// </summary>
private STIMP018GPIO_Exp_Input _TIMP018GPIO_Exp_Input;

public uint ID
{
  get
  {
    return _TIMP018GPIO_Exp_Input.ID;
  }
  set
  {
    if (value != _TIMP018GPIO_Exp_Input.ID)
    {
      uint newValue = value;
      // Values above 4294967040 are clamped to it rather than rejected, so the stored ID never
      // exceeds that limit.
      if (newValue > 4294967040)
        newValue = 4294967040;
      // A uint can never be below zero, so this branch never runs.
      if (newValue < 0)
        newValue = 0;
      // An ID that fails validation leaves the old value in place, yet the notification below is
      // still raised.
      if (IsValidID(newValue))
        _TIMP018GPIO_Exp_Input.ID = newValue;
    }

    // Notification fires on every set, even when the value is unchanged or was rejected.
    if (_SendNotification)
      OnPropertyChanged("ID");
  }
}
public static uint ID_ParameterNumber
{
  get
  {
    return 0;
  }
}
public static uint ID_MaxParameterSize
{
  get
  {
    return 0;
  }
}
public static UInt32 ID_PropertyID {get {return 0x1568;}}
public string RmrLabel
{
  get
  {
    return _TIMP018GPIO_Exp_Input.RmrLabel;
  }
  set
  {
    if (value != _TIMP018GPIO_Exp_Input.RmrLabel)
    {
      string newValue = value;
      // A null or over-255-character label is dropped silently and the previous label is kept.
      if (IsValidRmrLabel(newValue))
        _TIMP018GPIO_Exp_Input.RmrLabel = newValue;
    }

    if (_SendNotification)
      OnPropertyChanged("RmrLabel");
  }
}
public static uint RmrLabel_ParameterNumber
{
  get
  {
    return 0;
  }
}
public static uint RmrLabel_MaxParameterSize
{
  get
  {
    return 0;
  }
}
public static UInt32 RmrLabel_PropertyID {get {return 0x10002;}}
public string RmrType
{
  get
  {
    return _TIMP018GPIO_Exp_Input.RmrType;
  }
  set
  {
    if (value != _TIMP018GPIO_Exp_Input.RmrType)
    {
      string newValue = value;
      // A null or over-255-character type is dropped silently and the previous type is kept.
      if (IsValidRmrType(newValue))
        _TIMP018GPIO_Exp_Input.RmrType = newValue;
    }

    if (_SendNotification)
      OnPropertyChanged("RmrType");
  }
}
public static uint RmrType_ParameterNumber
{
  get
  {
    return 0;
  }
}
public static uint RmrType_MaxParameterSize
{
  get
  {
    return 0;
  }
}
public static UInt32 RmrType_PropertyID {get {return 0x10003;}}
/// <summary>
/// Backing Field.
/// </summary>
private CTIMP018GPIO_Exp_InputLEVEL _TIMP018GPIO_Exp_InputLEVEL = new CTIMP018GPIO_Exp_InputLEVEL();

public CTIMP018GPIO_Exp_InputLEVEL TIMP018GPIO_Exp_InputLEVEL
{
  get
  {
    return _TIMP018GPIO_Exp_InputLEVEL;
  }
  set 
  {
    // The reference is stored as given, so the caller and this object share the same sub-object.
    _TIMP018GPIO_Exp_InputLEVEL = value;
  }
}

/// <summary>
/// Backing Field.
/// </summary>
private CTIMP018GPIO_Exp_InputPIN _TIMP018GPIO_Exp_InputPIN = new CTIMP018GPIO_Exp_InputPIN();

public CTIMP018GPIO_Exp_InputPIN TIMP018GPIO_Exp_InputPIN
{
  get
  {
    return _TIMP018GPIO_Exp_InputPIN;
  }
  set 
  {
    _TIMP018GPIO_Exp_InputPIN = value;
  }
}

/// <summary>
/// Backing Field.
/// </summary>
private CTIMP018GPIO_Exp_InputEXP _TIMP018GPIO_Exp_InputEXP = new CTIMP018GPIO_Exp_InputEXP();

public CTIMP018GPIO_Exp_InputEXP TIMP018GPIO_Exp_InputEXP
{
  get
  {
    return _TIMP018GPIO_Exp_InputEXP;
  }
  set 
  {
    _TIMP018GPIO_Exp_InputEXP = value;
  }
}

protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
/// <summary>
/// Cleared by SetSendNotification, which also silences the three sub-objects.
/// </summary>
protected bool _SendNotification = true;

#endregion Properties

#region Constructors/Destructor
public CTIMP018GPIO_Exp_Input()
{
  // The strings start empty rather than null, so setters comparing against them and Equals see
  // defined values before the defaults are applied.
  _TIMP018GPIO_Exp_Input.RmrLabel = string.Empty;
  _TIMP018GPIO_Exp_Input.RmrType = string.Empty;
  // Runs the property setters, so any PropertyChanged handler attached later does not see these
  // writes.
  SetDefaultValues();
}

public CTIMP018GPIO_Exp_Input(CTIMP018GPIO_Exp_Input timp018gpio_exp_input) : this()
{
  SetValues(timp018gpio_exp_input);
}

~CTIMP018GPIO_Exp_Input()
{
}
#endregion Constructors/Destructor

#region Methods
/// <summary>
/// Sets internally stored data members to default values.
/// </summary>
public virtual void SetDefaultValues()
{
ID = 0;
RmrLabel = @"";
RmrType = @"";
TIMP018GPIO_Exp_InputLEVEL.SetDefaultValues();
// Each sub-object's ID is forced to 1 after its own defaults, which would otherwise leave it at 0.
TIMP018GPIO_Exp_InputLEVEL.ID = 1;
TIMP018GPIO_Exp_InputPIN.SetDefaultValues();
TIMP018GPIO_Exp_InputPIN.ID = 1;
TIMP018GPIO_Exp_InputEXP.SetDefaultValues();
TIMP018GPIO_Exp_InputEXP.ID = 1;
}

/// <summary>
/// Sets internally stored data members to values copied from arg.
/// <param name="timp018gpio_exp_input">Object to obtain values from.</param>
/// </summary>
public void SetValues(CTIMP018GPIO_Exp_Input timp018gpio_exp_input)
{
ID = timp018gpio_exp_input.ID;
RmrLabel = timp018gpio_exp_input.RmrLabel;
RmrType = timp018gpio_exp_input.RmrType;
// Copy constructors make fresh sub-objects, so the source and this object do not share LEVEL, PIN
// or EXP state.
TIMP018GPIO_Exp_InputLEVEL = new CTIMP018GPIO_Exp_InputLEVEL(timp018gpio_exp_input.TIMP018GPIO_Exp_InputLEVEL);
TIMP018GPIO_Exp_InputPIN = new CTIMP018GPIO_Exp_InputPIN(timp018gpio_exp_input.TIMP018GPIO_Exp_InputPIN);
TIMP018GPIO_Exp_InputEXP = new CTIMP018GPIO_Exp_InputEXP(timp018gpio_exp_input.TIMP018GPIO_Exp_InputEXP);
}

/// <summary>
/// Equals.
/// </summary>
/// <param name="other">Object to compare with.</param>
/// <returns>bool Equals.</returns>
public override bool Equals(System.Object other)
{
// Compares the backing fields directly and asks each sub-object for value equality.
return other is CTIMP018GPIO_Exp_Input &&
(_TIMP018GPIO_Exp_Input.ID == ((CTIMP018GPIO_Exp_Input)other)._TIMP018GPIO_Exp_Input.ID) &&
(_TIMP018GPIO_Exp_Input.RmrLabel == ((CTIMP018GPIO_Exp_Input)other)._TIMP018GPIO_Exp_Input.RmrLabel) &&
(_TIMP018GPIO_Exp_Input.RmrType == ((CTIMP018GPIO_Exp_Input)other)._TIMP018GPIO_Exp_Input.RmrType) &&
_TIMP018GPIO_Exp_InputLEVEL.Equals(((CTIMP018GPIO_Exp_Input)other)._TIMP018GPIO_Exp_InputLEVEL) &&
_TIMP018GPIO_Exp_InputPIN.Equals(((CTIMP018GPIO_Exp_Input)other)._TIMP018GPIO_Exp_InputPIN) &&
_TIMP018GPIO_Exp_InputEXP.Equals(((CTIMP018GPIO_Exp_Input)other)._TIMP018GPIO_Exp_InputEXP);
}
public override Int32 GetHashCode()
{
  // The hash is reference-based while Equals is value-based, so two equal objects may hash
  // differently in a dictionary or set.
  return base.GetHashCode();
}

/// <summary>
/// Validates data member values.
/// </summary>
public virtual bool IsValid()
{
// Any single valid member makes the whole object valid, since the checks are joined with OR.
return IsValidID(_TIMP018GPIO_Exp_Input.ID) ||
IsValidRmrLabel(_TIMP018GPIO_Exp_Input.RmrLabel) ||
IsValidRmrType(_TIMP018GPIO_Exp_Input.RmrType);
}

/// <summary>
/// Retrieves configuration string of current object.
/// </summary>
/// <param name="configString">The string retrieved.</param>
public virtual void GetEPAConfigString(ref string configString)
{
    // The prefix is group 31 followed by the ID; for example ID 5 gives "31,5,", which is passed
    // to each sub-object in turn.
    string cfgStr = String.Format("{0},{1},", 31, ID);
GetEPAConfigString(cfgStr, ref configString);
// The sub-objects append to configString in this order, LEVEL, PIN then EXP, so output order
// follows these calls.
_TIMP018GPIO_Exp_InputLEVEL.GetEPAConfigString(cfgStr, ref configString);
_TIMP018GPIO_Exp_InputPIN.GetEPAConfigString(cfgStr, ref configString);
_TIMP018GPIO_Exp_InputEXP.GetEPAConfigString(cfgStr, ref configString);
}

/// <summary>
/// Retrieves object configuration string.
/// </summary>
/// <param name="configBeginning">The string that was passed in as the start of configuration.</param>
/// <param name="configString">The output config string stream.</param>
public virtual void GetEPAConfigString(string configBeginning, ref string configString)
{
	// Do Nothing
}

/// <summary>
/// Retrieves configuration string of current object.
/// </summary>
/// <param name="configString">The string retrieved.</param>
public virtual void GetEPAGroupConfigString(ref string configString)
{
    // Overwrites configString instead of appending; for example ID 5 gives "31,5" with no trailing
    // comma.
    configString = String.Format("{0},{1}", 31, ID);
}

/// <summary>
/// Retrieves Macro string that can be executed against a module to obtain status information about that module.  Called by NavigateChildGroups.
/// </summary>
/// <param name="prefix">The string to use for object addressing.</param>
/// <param name="subBlockNumber">The object sub block type.</param>
/// <param name="parameterNumber">The object parameter number.</param>
/// <param name="macrostring">The retrieved Macro string.</param>
public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
{
    // The result is reset first, so an unmatched sub-block returns an empty string.
    macrostring = string.Empty;
    string cfgStr = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
   	switch(subBlockNumber)
	{
    // 0x1F is this object's own group number, 31, and it yields no macro text of its own.
    case 0x1F:
		break;
   case 0x01:
     // Sub-blocks 1, 2 and 3 route to LEVEL, PIN and EXP, each receiving the prefix already
     // extended with sub-block and parameter numbers.
     _TIMP018GPIO_Exp_InputLEVEL.GetEPAMacroString(cfgStr, subBlockNumber, parameterNumber, ref macrostring);
   break;
   case 0x02:
     _TIMP018GPIO_Exp_InputPIN.GetEPAMacroString(cfgStr, subBlockNumber, parameterNumber, ref macrostring);
   break;
   case 0x03:
     _TIMP018GPIO_Exp_InputEXP.GetEPAMacroString(cfgStr, subBlockNumber, parameterNumber, ref macrostring);
   break;
   default:
     break;
   }
}

/// <summary>
/// Retrieves object payload length per given data member, used to validate message details.
/// payloadLength - Length of Payload in bytes.
/// </summary>
public virtual void GetEPAPayloadLength(ref string payloadLength)
{
        // ID_MaxParameterSize is 0, so this always reports a length of "0".
        uint fixedLength = ID_MaxParameterSize;
        payloadLength = string.Format("{0}", fixedLength);
}

/// <summary>
/// Retrieves object payload to data member, used to create EPA Button commands.
/// </summary>
/// <param name="payload">The string to encode.</param>
public virtual void GetEPACommandPayload(ref string payload)
{
}

/// <summary>
/// Fills object with payload to data member, used to create EPA Button commands.  
/// </summary>
/// <param name="payload">The string to decode.</param>
public virtual void SetEPACommandPayload(string payload)
{
}

/// <summary>
/// Temporarily prevents PropertyChanged notification to be sent for efficiency
/// </summary>
/// <param name="send">True will allow notifications.</param>
public virtual void SetSendNotification(bool send=true)
{
	// Propagates to the children so that one call silences or restores the whole tree.
	_SendNotification = send;
  TIMP018GPIO_Exp_InputLEVEL.SetSendNotification(send);
  TIMP018GPIO_Exp_InputPIN.SetSendNotification(send);
  TIMP018GPIO_Exp_InputEXP.SetSendNotification(send);
}


protected bool IsValidID(UInt32 id)
{
 bool isvalid = true;

     // The first test can never be true for a uint; only the upper bound of 4294967040 rejects
     // anything.
     if ((id < 0) | (id > 4294967040))
     {
         isvalid = false;
     }
    else
     if ((id % 1 != 0) && (id != 4294967040))
     {
        isvalid = false;
     }

    return isvalid;
}

protected bool IsValidRmrLabel(string rmrlabel)
{
 bool isvalid = true;

    // Length can never be negative; null and lengths above 255 are the only rejections.
    if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
        isvalid = false;

    return isvalid;
}

protected bool IsValidRmrType(string rmrtype)
{
 bool isvalid = true;

    if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
        isvalid = false;

    return isvalid;
}
#endregion Methods
#region SubScriptions

/// <summary>
/// Determines if sent TIMP018GPIO_Exp_InputLEVEL is equal to internally stored TIMP018GPIO_Exp_InputLEVEL.
/// <param name="other">TIMP018GPIO_Exp_InputLEVEL to compare with.</param>
/// <returns>True if equal.</returns>
/// </summary>
public bool TIMP018GPIO_Exp_InputLEVELEquals(CTIMP018GPIO_Exp_InputLEVEL other)
{
	return _TIMP018GPIO_Exp_InputLEVEL.Equals(other);
}

/// <summary>
/// Determines if sent TIMP018GPIO_Exp_InputPIN is equal to internally stored TIMP018GPIO_Exp_InputPIN.
/// <param name="other">TIMP018GPIO_Exp_InputPIN to compare with.</param>
/// <returns>True if equal.</returns>
/// </summary>
public bool TIMP018GPIO_Exp_InputPINEquals(CTIMP018GPIO_Exp_InputPIN other)
{
	return _TIMP018GPIO_Exp_InputPIN.Equals(other);
}

/// <summary>
/// Determines if sent TIMP018GPIO_Exp_InputEXP is equal to internally stored TIMP018GPIO_Exp_InputEXP.
/// <param name="other">TIMP018GPIO_Exp_InputEXP to compare with.</param>
/// <returns>True if equal.</returns>
/// </summary>
public bool TIMP018GPIO_Exp_InputEXPEquals(CTIMP018GPIO_Exp_InputEXP other)
{
	return _TIMP018GPIO_Exp_InputEXP.Equals(other);
}
#endregion Subscriptions

#region Events
public virtual event PropertyChangedEventHandler PropertyChanged;

protected virtual void OnPropertyChanged(string name)
{
    // Checks _SendNotification a second time, so a direct call also respects the suppression flag.
    if (PropertyChanged != null
        && _SendNotification == true)
    {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    } 
}
#endregion Events
#region Structure
/// <summary>
/// Pack=1 with sequential layout fixes the field order, but the string fields are references rather
/// than inline bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
private struct STIMP018GPIO_Exp_Input
{
  	/// <summary>
  	/// new member, ParameterNumber:0, EpaSize()
  	/// ID - id value of parent object, not used by protocol - a value between 0 - 4294967040
  	/// </summary>
    public UInt32 ID;
 					
  	/// <summary>
  	/// new member, ParameterNumber:0, EpaSize()
  	/// </summary>
    public string RmrLabel;
 					
  	/// <summary>
  	/// new member, ParameterNumber:0, EpaSize()
  	/// </summary>
    public string RmrType;
}

#endregion Structure
}
}
