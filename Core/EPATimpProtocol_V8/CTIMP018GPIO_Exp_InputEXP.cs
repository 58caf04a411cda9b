using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds the serial number of the expansion module, group 3, along with the common ID, label
    /// and type fields.
    /// </summary>
    public class CTIMP018GPIO_Exp_InputEXP: INotifyPropertyChanged
    {
        #region Properties
        
/// <summary>
/// Backing Field.
/// </summary>
private STIMP018GPIO_Exp_InputEXP _TIMP018GPIO_Exp_InputEXP;

public string TIMP018GPIO_Exp_InputEXP_EXP_SN
{
  get
  {
    return _TIMP018GPIO_Exp_InputEXP.TIMP018GPIO_Exp_InputEXP_EXP_SN;
  }
  set
  {
    // A serial number that fails validation (null or longer than 32 characters) is dropped and the
    // old value kept, yet the notification still fires.
    if (value != _TIMP018GPIO_Exp_InputEXP.TIMP018GPIO_Exp_InputEXP_EXP_SN)
    {
      string newValue = value;
      if (IsValidTIMP018GPIO_Exp_InputEXP_EXP_SN(newValue))
        _TIMP018GPIO_Exp_InputEXP.TIMP018GPIO_Exp_InputEXP_EXP_SN = newValue;
    }

    if (_SendNotification)
      OnPropertyChanged("TIMP018GPIO_Exp_InputEXP_EXP_SN");
  }
}
public static uint TIMP018GPIO_Exp_InputEXP_EXP_SN_ParameterNumber
{
  get
  {
    return 1;
  }
}
/// <summary>
/// Its 32 matches the 0x20 characters read by SetEPACommandPayload and the limit checked in the
/// validator.
/// </summary>
public static uint TIMP018GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize
{
  get
  {
    return 32;
  }
}
public static UInt32 TIMP018GPIO_Exp_InputEXP_EXP_SN_PropertyID {get {return 0x8EF;}}
public uint ID
{
  get
  {
    return _TIMP018GPIO_Exp_InputEXP.ID;
  }
  set
  {
    if (value != _TIMP018GPIO_Exp_InputEXP.ID)
    {
      uint newValue = value;
      // Clamped to 4294967040 before validation, so an over-range set stores the cap rather than
      // being rejected.
      if (newValue > 4294967040)
        newValue = 4294967040;
      if (newValue < 0)
        newValue = 0;
      if (IsValidID(newValue))
        _TIMP018GPIO_Exp_InputEXP.ID = newValue;
    }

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
    return _TIMP018GPIO_Exp_InputEXP.RmrLabel;
  }
  set
  {
    if (value != _TIMP018GPIO_Exp_InputEXP.RmrLabel)
    {
      string newValue = value;
      if (IsValidRmrLabel(newValue))
        _TIMP018GPIO_Exp_InputEXP.RmrLabel = newValue;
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
    return _TIMP018GPIO_Exp_InputEXP.RmrType;
  }
  set
  {
    if (value != _TIMP018GPIO_Exp_InputEXP.RmrType)
    {
      string newValue = value;
      if (IsValidRmrType(newValue))
        _TIMP018GPIO_Exp_InputEXP.RmrType = newValue;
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
protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
protected bool _SendNotification = true;

#endregion Properties

#region Constructors/Destructor
public CTIMP018GPIO_Exp_InputEXP()
{
  // All strings start empty so the setters' comparisons and Equals never meet null before defaults
  // are applied.
  _TIMP018GPIO_Exp_InputEXP.TIMP018GPIO_Exp_InputEXP_EXP_SN = string.Empty;
  _TIMP018GPIO_Exp_InputEXP.RmrLabel = string.Empty;
  _TIMP018GPIO_Exp_InputEXP.RmrType = string.Empty;
  // SetDefaultValues runs during construction, before any handler can subscribe, so these sets go
  // unseen.
  SetDefaultValues();
}

public CTIMP018GPIO_Exp_InputEXP(CTIMP018GPIO_Exp_InputEXP timp018gpio_exp_inputexp) : this()
{
  SetValues(timp018gpio_exp_inputexp);
}

~CTIMP018GPIO_Exp_InputEXP()
{
}
#endregion Constructors/Destructor

#region Methods
/// <summary>
/// Sets internally stored data members to default values.
/// </summary>
public virtual void SetDefaultValues()
{
TIMP018GPIO_Exp_InputEXP_EXP_SN = @"";
ID = 0;
RmrLabel = @"";
RmrType = @"";
}

/// <summary>
/// Sets internally stored data members to values copied from arg.
/// <param name="timp018gpio_exp_inputexp">Object to obtain values from.</param>
/// </summary>
public void SetValues(CTIMP018GPIO_Exp_InputEXP timp018gpio_exp_inputexp)
{
TIMP018GPIO_Exp_InputEXP_EXP_SN = timp018gpio_exp_inputexp.TIMP018GPIO_Exp_InputEXP_EXP_SN;
ID = timp018gpio_exp_inputexp.ID;
RmrLabel = timp018gpio_exp_inputexp.RmrLabel;
RmrType = timp018gpio_exp_inputexp.RmrType;
}

/// <summary>
/// Equals.
/// </summary>
/// <param name="other">Object to compare with.</param>
/// <returns>bool Equals.</returns>
public override bool Equals(System.Object other)
{
return other is CTIMP018GPIO_Exp_InputEXP &&
(_TIMP018GPIO_Exp_InputEXP.TIMP018GPIO_Exp_InputEXP_EXP_SN == ((CTIMP018GPIO_Exp_InputEXP)other)._TIMP018GPIO_Exp_InputEXP.TIMP018GPIO_Exp_InputEXP_EXP_SN) &&
(_TIMP018GPIO_Exp_InputEXP.ID == ((CTIMP018GPIO_Exp_InputEXP)other)._TIMP018GPIO_Exp_InputEXP.ID) &&
(_TIMP018GPIO_Exp_InputEXP.RmrLabel == ((CTIMP018GPIO_Exp_InputEXP)other)._TIMP018GPIO_Exp_InputEXP.RmrLabel) &&
(_TIMP018GPIO_Exp_InputEXP.RmrType == ((CTIMP018GPIO_Exp_InputEXP)other)._TIMP018GPIO_Exp_InputEXP.RmrType);
}
/// <summary>
/// Reference-based hash alongside value-based Equals, so equal instances may fall into different
/// hash buckets.
/// </summary>
public override Int32 GetHashCode()
{
  return base.GetHashCode();
}

/// <summary>
/// Validates data member values.
/// </summary>
public virtual bool IsValid()
{
// The object counts as valid when any one member passes, because the checks are joined with OR.
return IsValidTIMP018GPIO_Exp_InputEXP_EXP_SN(_TIMP018GPIO_Exp_InputEXP.TIMP018GPIO_Exp_InputEXP_EXP_SN) ||
IsValidID(_TIMP018GPIO_Exp_InputEXP.ID) ||
IsValidRmrLabel(_TIMP018GPIO_Exp_InputEXP.RmrLabel) ||
IsValidRmrType(_TIMP018GPIO_Exp_InputEXP.RmrType);
}

/// <summary>
/// Retrieves configuration string of current object.
/// </summary>
/// <param name="configString">The string retrieved.</param>
public virtual void GetEPAConfigString(ref string configString)
{
    // For example ID 7 gives the prefix "3,7,"; the overload it calls adds nothing, so
    // configString is left unchanged.
    string cfgStr = String.Format("{0},{1},", 3, ID);
GetEPAConfigString(cfgStr, ref configString);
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
    // Replaces configString; for example ID 7 gives "3,7".
    configString = String.Format("{0},{1}", 3, ID);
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
    // Every path leaves this empty, including case 3, so no macro string is produced here.
    macrostring = string.Empty;
    string cfgStr = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
   	switch(subBlockNumber)
	{
   case 3:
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
        // 32 plus 0 gives "32", the serial-number field alone.
        uint fixedLength = TIMP018GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = string.Format("{0}", fixedLength);
}

/// <summary>
/// Retrieves object payload to data member, used to create EPA Button commands.
/// </summary>
/// <param name="payload">The string to encode.</param>
public virtual void GetEPACommandPayload(ref string payload)
{
    // Appended without padding, so a serial number shorter than 32 characters yields fewer than 32
    // characters, while SetEPACommandPayload expects exactly 32.
    payload += TIMP018GPIO_Exp_InputEXP_EXP_SN;
}

/// <summary>
/// Fills object with payload to data member, used to create EPA Button commands.  
/// </summary>
/// <param name="payload">The string to decode.</param>
public virtual void SetEPACommandPayload(string payload)
{
  int payloadOffset = 0;
    // The payload must hold at least 32 characters from offset 0, or Substring throws
    // ArgumentOutOfRangeException; NUL padding is trimmed from both ends.
    TIMP018GPIO_Exp_InputEXP_EXP_SN = payload.Substring(payloadOffset,0x20).Trim('\0');
    // The offset marks where a following field would begin; nothing reads it afterward.
    payloadOffset += 0x20;
}

/// <summary>
/// Temporarily prevents PropertyChanged notification to be sent for efficiency
/// </summary>
/// <param name="send">True will allow notifications.</param>
public virtual void SetSendNotification(bool send=true)
{
	// This object has no children, so only its own flag changes.
	_SendNotification = send;
}


protected bool IsValidTIMP018GPIO_Exp_InputEXP_EXP_SN(string timp018gpio_exp_inputexp_exp_sn)
{
 bool isvalid = true;

    // Null and lengths above 32 fail; a length check below zero can never be true.
    if ((timp018gpio_exp_inputexp_exp_sn == null) || (timp018gpio_exp_inputexp_exp_sn.Length < 0) || (timp018gpio_exp_inputexp_exp_sn.Length > 32))
        isvalid = false;

    return isvalid;
}

protected bool IsValidID(UInt32 id)
{
 bool isvalid = true;

     // Only the upper bound matters for a uint; the lower-bound test and the modulo test below can
     // never reject.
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



#region Events
public virtual event PropertyChangedEventHandler PropertyChanged;

protected virtual void OnPropertyChanged(string name)
{
    // Handlers run only when at least one is attached and notifications are enabled.
    if (PropertyChanged != null
        && _SendNotification == true)
    {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    } 
}
#endregion Events
#region Structure
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
private struct STIMP018GPIO_Exp_InputEXP
{
  	/// <summary>
  	/// new member, ParameterNumber:1, EpaSize()
  	/// EXP_SN - serial number of the EXP module
  	/// </summary>
    public string TIMP018GPIO_Exp_InputEXP_EXP_SN;
 					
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
