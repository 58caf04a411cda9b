/*
 * Holds the settings of one output link and its one level entry, each class keeping its values in
 * a private sequential struct behind change-notifying properties. Setters check a value against
 * its range and keep the old value if the check fails, but raise PropertyChanged either way while
 * notifications are on. The outer class owns one level object and hands defaults, copying,
 * equality and the notification flag on to it. Config and macro text is comma-separated: the outer
 * class builds a block-19 prefix with its ID, and the level appends the block-1, parameter-7 line
 * carrying its label. The label also travels in a fixed 129-character command payload.
 */
using System;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace EPATimpProtocol_V8 {
public class CTIMP014PLink_Out : INotifyPropertyChanged
{
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
struct STIMP014PLink_Out
{
	public UInt32 ID;
	public string RmrLabel;
	public string RmrType;
};
/// <summary>
/// A new struct has ID 0 and null strings until the constructor assigns them.
/// </summary>
private STIMP014PLink_Out _TIMP014PLink_Out = new STIMP014PLink_Out();
   /// <summary>
   /// Each outer object owns one level object; SetValues and the property setter replace it, and
   /// the replacement starts with no PropertyChanged subscribers and its own notification flag.
   /// </summary>
   CTIMP014PLink_OutLEVEL _TIMP014PLink_OutLEVEL = new CTIMP014PLink_OutLEVEL();
protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
protected bool _SendNotification = true;

/// <summary>
/// The strings are set to empty before SetDefaultValues runs; that call is virtual, so a derived
/// override runs here before the derived constructor body.
/// </summary>
public CTIMP014PLink_Out()
{
_TIMP014PLink_Out.RmrLabel = string.Empty;
_TIMP014PLink_Out.RmrType = string.Empty;
SetDefaultValues();
}
/// <summary>
/// Defaults are applied first, then each value is copied through its setter, so copied values pass
/// the same range checks and raise notifications.
/// </summary>
public CTIMP014PLink_Out(CTIMP014PLink_Out timp014plink_out) :  this()
{
SetValues(timp014plink_out);
}
~CTIMP014PLink_Out() { }

public UInt32 ID
{
get => _TIMP014PLink_Out.ID;
// Values above 4294967040 are clamped before the check, so 4294967295 is stored as 4294967040.
// PropertyChanged fires even when the value is unchanged or rejected.
set 
{
UInt32 newValue = value;
if (newValue != _TIMP014PLink_Out.ID)
{
if (newValue > 4294967040) newValue = 4294967040;
if (newValue < 0) newValue = 0;
if(IsValidID(newValue))
{
_TIMP014PLink_Out.ID = newValue;
}
}
if (_SendNotification)
{
OnPropertyChanged("ID");
}
}
}

public string RmrLabel
{
get => _TIMP014PLink_Out.RmrLabel;
// A null or over-255-character string fails the check and the previous value stays; strings are
// neither clamped nor truncated.
set 
{
string newValue = value;
if (newValue != _TIMP014PLink_Out.RmrLabel)
{
if(IsValidRmrLabel(newValue))
{
_TIMP014PLink_Out.RmrLabel = newValue;
}
}
if (_SendNotification)
{
OnPropertyChanged("RmrLabel");
}
}
}

public string RmrType
{
get => _TIMP014PLink_Out.RmrType;
set 
{
string newValue = value;
if (newValue != _TIMP014PLink_Out.RmrType)
{
if(IsValidRmrType(newValue))
{
_TIMP014PLink_Out.RmrType = newValue;
}
}
if (_SendNotification)
{
OnPropertyChanged("RmrType");
}
}
}
/// <summary>
/// Stores the given reference as is, without copying and without a notification.
/// </summary>
public CTIMP014PLink_OutLEVEL TIMP014PLink_OutLEVEL
{
    get => _TIMP014PLink_OutLEVEL;
    set => _TIMP014PLink_OutLEVEL = value;
}

/// <summary>
/// Static per-field constants; of these, the outer class reads only ID_MaxParameterSize, in
/// GetEPAPayloadLength.
/// </summary>
public static uint ID_ParameterNumber
{
    get => 0;
}
public static uint ID_MaxParameterSize
{
    get => 0;
}
public static uint ID_PropertyID
{
    get => 0x1558;
}
public static uint RmrLabel_ParameterNumber
{
    get => 0;
}
public static uint RmrLabel_MaxParameterSize
{
    get => 0;
}
public static uint RmrLabel_PropertyID
{
    get => 0x10002;
}
public static uint RmrType_ParameterNumber
{
    get => 0;
}
public static uint RmrType_MaxParameterSize
{
    get => 0;
}
public static uint RmrType_PropertyID
{
    get => 0x10003;
}
/// <summary>
/// Setters are used so each reset raises a notification. The level's ID is set to 1 after the
/// level's own reset has put it to 0, so swapping these two lines would leave it at 0.
/// </summary>
public virtual void SetDefaultValues()
{
ID = 0;
RmrLabel = "";
RmrType = "";
TIMP014PLink_OutLEVEL.SetDefaultValues();
TIMP014PLink_OutLEVEL.ID = 1;
}

/// <summary>
/// The argument must not be null, because its members are read straight away. The level is replaced
/// by a fresh copy rather than updated in place.
/// </summary>
public void SetValues(CTIMP014PLink_Out timp014plink_out)
{
ID = timp014plink_out.ID;
RmrLabel = timp014plink_out.RmrLabel;
RmrType = timp014plink_out.RmrType;
TIMP014PLink_OutLEVEL = new CTIMP014PLink_OutLEVEL(timp014plink_out.TIMP014PLink_OutLEVEL);
}
/// <summary>
/// Compares the stored struct fields directly, with strings compared by value, then defers to the
/// level's Equals.
/// </summary>
public override bool Equals(Object other)
{
return other is CTIMP014PLink_Out 
&& _TIMP014PLink_Out.ID == ((CTIMP014PLink_Out)other)._TIMP014PLink_Out.ID 
&& _TIMP014PLink_Out.RmrLabel == ((CTIMP014PLink_Out)other)._TIMP014PLink_Out.RmrLabel 
&& _TIMP014PLink_Out.RmrType == ((CTIMP014PLink_Out)other)._TIMP014PLink_Out.RmrType 
    &&_TIMP014PLink_OutLEVEL.Equals(((CTIMP014PLink_Out)other)._TIMP014PLink_OutLEVEL);
}

public override int GetHashCode()
{
return base.GetHashCode();
}

public virtual bool IsValid()
{
return IsValidID(_TIMP014PLink_Out.ID) || IsValidRmrLabel(_TIMP014PLink_Out.RmrLabel) || IsValidRmrType(_TIMP014PLink_Out.RmrType);
}

/// <summary>
/// For ID 5 the prefix is "19,5,". This class's own overload adds nothing, so with label "A" the
/// level appends "19,5,1,7,A\r\n". The level's own ID does not appear in that line.
/// </summary>
public virtual void GetEPAConfigString(ref string configString)
{
    string configBeginning = string.Format("{0},{1},", 19, ID);
    GetEPAConfigString(configBeginning, ref configString);
    _TIMP014PLink_OutLEVEL.GetEPAConfigString(configBeginning, ref configString);
}

public virtual void GetEPAConfigString(string configBeginning,ref string configString)
{
}

/// <summary>
/// Overwrites configString rather than appending; ID 5 gives "19,5".
/// </summary>
public virtual void GetEPAGroupConfigString(ref string configString)
{
    configString = string.Format("{0},{1}", 19, ID);
}
/// <summary>
/// Block 19 yields an empty string. Block 1 passes the extended prefix to the level, so prefix "P",
/// parameter 7 and label "A" give "P,1,7,,A".
/// </summary>
public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
{
    macrostring = string.Empty;
    string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

    switch (subBlockNumber)
    {
    case 19: break;
    case 1:
        {
            _TIMP014PLink_OutLEVEL.GetEPAMacroString(macroPrefix, subBlockNumber, parameterNumber, ref macrostring);
        } 
        break;
    default: break;
    }
}
/// <summary>
/// ID_MaxParameterSize is 0, so this reports "0".
/// </summary>
public virtual void GetEPAPayloadLength(ref string payloadLength)
{
    uint length = ID_MaxParameterSize;
    payloadLength = string.Format("{0}", length);
}

public virtual void GetEPACommandPayload(ref string payload)
{
}
public virtual void SetEPACommandPayload(string payload)
{
}

/// <summary>
/// Only the current level gets the flag; a level assigned later keeps whatever flag it had.
/// </summary>
public virtual void SetSendNotification(bool send = true)
{
_SendNotification = send;
    _TIMP014PLink_OutLEVEL.SetSendNotification(send);
}

/// <summary>
/// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
/// </summary>
protected bool IsValidID(UInt32 id)
{
    bool valid = true;
    if(id < 0 || id > 4294967040) valid = false;
    else if((id % 1 ) != 0 && id != 4294967040) valid = false;
    return valid;
}
protected bool IsValidRmrLabel(string rmrlabel)
{
    bool valid = true;
    // Empty strings pass; null and anything longer than 255 characters fail.
    if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;
    return valid;
}
protected bool IsValidRmrType(string rmrtype)
{
    bool valid = true;
    if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;
    return valid;
}

public virtual event PropertyChangedEventHandler PropertyChanged;
protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
            /// <summary>
            /// Returns false for null, since the level's Equals starts with a type test.
            /// </summary>
            public bool TIMP014PLink_OutLEVELEquals(CTIMP014PLink_OutLEVEL other)
    {
        return _TIMP014PLink_OutLEVEL.Equals(other);
    }
}
/// <summary>
/// A single level entry with the same property pattern as the link, plus a label of up to 129
/// characters written to config, macro and payload text.
/// </summary>
public class CTIMP014PLink_OutLEVEL : INotifyPropertyChanged
{
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
struct STIMP014PLink_OutLEVEL
{
	public string TIMP014PLink_OutLEVEL_LEVEL_LABEL;
	public UInt32 ID;
	public string RmrLabel;
	public string RmrType;
};
private STIMP014PLink_OutLEVEL _TIMP014PLink_OutLEVEL = new STIMP014PLink_OutLEVEL();
protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
protected bool _SendNotification = true;

public CTIMP014PLink_OutLEVEL()
{
_TIMP014PLink_OutLEVEL.TIMP014PLink_OutLEVEL_LEVEL_LABEL = string.Empty;
_TIMP014PLink_OutLEVEL.RmrLabel = string.Empty;
_TIMP014PLink_OutLEVEL.RmrType = string.Empty;
SetDefaultValues();
}
public CTIMP014PLink_OutLEVEL(CTIMP014PLink_OutLEVEL timp014plink_outlevel) :  this()
{
SetValues(timp014plink_outlevel);
}
~CTIMP014PLink_OutLEVEL() { }

public string TIMP014PLink_OutLEVEL_LEVEL_LABEL
{
get => _TIMP014PLink_OutLEVEL.TIMP014PLink_OutLEVEL_LEVEL_LABEL;
// Null or labels over 129 characters are rejected and the old label stays, matching the payload
// field width.
set 
{
string newValue = value;
if (newValue != _TIMP014PLink_OutLEVEL.TIMP014PLink_OutLEVEL_LEVEL_LABEL)
{
if(IsValidTIMP014PLink_OutLEVEL_LEVEL_LABEL(newValue))
{
_TIMP014PLink_OutLEVEL.TIMP014PLink_OutLEVEL_LEVEL_LABEL = newValue;
}
}
if (_SendNotification)
{
OnPropertyChanged("TIMP014PLink_OutLEVEL_LEVEL_LABEL");
}
}
}

public UInt32 ID
{
get => _TIMP014PLink_OutLEVEL.ID;
set 
{
UInt32 newValue = value;
if (newValue != _TIMP014PLink_OutLEVEL.ID)
{
if (newValue > 4294967040) newValue = 4294967040;
if (newValue < 0) newValue = 0;
if(IsValidID(newValue))
{
_TIMP014PLink_OutLEVEL.ID = newValue;
}
}
if (_SendNotification)
{
OnPropertyChanged("ID");
}
}
}

public string RmrLabel
{
get => _TIMP014PLink_OutLEVEL.RmrLabel;
set 
{
string newValue = value;
if (newValue != _TIMP014PLink_OutLEVEL.RmrLabel)
{
if(IsValidRmrLabel(newValue))
{
_TIMP014PLink_OutLEVEL.RmrLabel = newValue;
}
}
if (_SendNotification)
{
OnPropertyChanged("RmrLabel");
}
}
}

public string RmrType
{
get => _TIMP014PLink_OutLEVEL.RmrType;
set 
{
string newValue = value;
if (newValue != _TIMP014PLink_OutLEVEL.RmrType)
{
if(IsValidRmrType(newValue))
{
_TIMP014PLink_OutLEVEL.RmrType = newValue;
}
}
if (_SendNotification)
{
OnPropertyChanged("RmrType");
}
}
}

public static uint TIMP014PLink_OutLEVEL_LEVEL_LABEL_ParameterNumber
{
    get => 7;
}
public static uint TIMP014PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize
{
    get => 129;
}
public static uint TIMP014PLink_OutLEVEL_LEVEL_LABEL_PropertyID
{
    get => 0x6F7;
}
public static uint ID_ParameterNumber
{
    get => 0;
}
public static uint ID_MaxParameterSize
{
    get => 0;
}
public static uint ID_PropertyID
{
    get => 0x1558;
}
public static uint RmrLabel_ParameterNumber
{
    get => 0;
}
public static uint RmrLabel_MaxParameterSize
{
    get => 0;
}
public static uint RmrLabel_PropertyID
{
    get => 0x10002;
}
public static uint RmrType_ParameterNumber
{
    get => 0;
}
public static uint RmrType_MaxParameterSize
{
    get => 0;
}
public static uint RmrType_PropertyID
{
    get => 0x10003;
}
/// <summary>
/// The level's ID resets to 0 here; an owning link sets it to 1 right after.
/// </summary>
public virtual void SetDefaultValues()
{
TIMP014PLink_OutLEVEL_LEVEL_LABEL = "";
ID = 0;
RmrLabel = "";
RmrType = "";
}

public void SetValues(CTIMP014PLink_OutLEVEL timp014plink_outlevel)
{
TIMP014PLink_OutLEVEL_LEVEL_LABEL = timp014plink_outlevel.TIMP014PLink_OutLEVEL_LEVEL_LABEL;
ID = timp014plink_outlevel.ID;
RmrLabel = timp014plink_outlevel.RmrLabel;
RmrType = timp014plink_outlevel.RmrType;
}
public override bool Equals(Object other)
{
return other is CTIMP014PLink_OutLEVEL 
&& _TIMP014PLink_OutLEVEL.TIMP014PLink_OutLEVEL_LEVEL_LABEL == ((CTIMP014PLink_OutLEVEL)other)._TIMP014PLink_OutLEVEL.TIMP014PLink_OutLEVEL_LEVEL_LABEL 
&& _TIMP014PLink_OutLEVEL.ID == ((CTIMP014PLink_OutLEVEL)other)._TIMP014PLink_OutLEVEL.ID 
&& _TIMP014PLink_OutLEVEL.RmrLabel == ((CTIMP014PLink_OutLEVEL)other)._TIMP014PLink_OutLEVEL.RmrLabel 
&& _TIMP014PLink_OutLEVEL.RmrType == ((CTIMP014PLink_OutLEVEL)other)._TIMP014PLink_OutLEVEL.RmrType;
}

public override int GetHashCode()
{
return base.GetHashCode();
}

public virtual bool IsValid()
{
return IsValidTIMP014PLink_OutLEVEL_LEVEL_LABEL(_TIMP014PLink_OutLEVEL.TIMP014PLink_OutLEVEL_LEVEL_LABEL) || IsValidID(_TIMP014PLink_OutLEVEL.ID) || IsValidRmrLabel(_TIMP014PLink_OutLEVEL.RmrLabel) || IsValidRmrType(_TIMP014PLink_OutLEVEL.RmrType);
}

public virtual void GetEPAConfigString(ref string configString)
{
    // When called on its own, the level uses the prefix "1,<ID>,", so ID 2 and label "A" append
    // "1,2,1,7,A\r\n".
    string configBeginning = string.Format("{0},{1},", 1, ID);
    GetEPAConfigString(configBeginning, ref configString);
}

public virtual void GetEPAConfigString(string configBeginning,ref string configString)
{
    // Appends rather than replaces, so repeated calls add one line each.
    configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP014PLink_OutLEVEL_LEVEL_LABEL);
}

public virtual void GetEPAGroupConfigString(ref string configString)
{
    configString = string.Format("{0},{1}", 1, ID);
}
/// <summary>
/// Only block 1, parameter 7 produces text: the prefix, a comma and the label, so "P" and "A" give
/// "P,A"; every other pair leaves macrostring empty.
/// </summary>
public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
{
    macrostring = string.Empty;
    string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

    switch (subBlockNumber)
    {
    case 1:
        {
            switch (parameterNumber)
            {
            case 7:
                {
                macrostring = string.Format("{0},{1}", prefix, TIMP014PLink_OutLEVEL_LEVEL_LABEL);
                }
                break;
            default: break;
            }
        }
        break;
    default: break;
    }
}
public virtual void GetEPAPayloadLength(ref string payloadLength)
{
    // 129 for the label plus 0 for the ID gives "129".
    uint length = TIMP014PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
    payloadLength = string.Format("{0}", length);
}

public virtual void GetEPACommandPayload(ref string payload)
{
    // Appends the label padded with NUL characters to the 129-character field width that
    // SetEPACommandPayload expects when reading.
    payload = payload + TIMP014PLink_OutLEVEL_LEVEL_LABEL.PadRight(129, '\0');
}
/// <summary>
/// The payload must hold at least 129 characters, or Substring throws ArgumentOutOfRangeException.
/// NUL characters are trimmed from both ends, so a label padded by GetEPACommandPayload comes back
/// unchanged.
/// </summary>
public virtual void SetEPACommandPayload(string payload)
{
int index = 0;
TIMP014PLink_OutLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\0');
index += 129;
}

/// <summary>
/// The level has no child objects, so only its own flag changes.
/// </summary>
public virtual void SetSendNotification(bool send = true)
{
_SendNotification = send;
}

protected bool IsValidTIMP014PLink_OutLEVEL_LEVEL_LABEL(string timp014plink_outlevel_level_label)
{
    bool valid = true;
    if(timp014plink_outlevel_level_label == null || timp014plink_outlevel_level_label.Length < 0 || timp014plink_outlevel_level_label.Length > 129) valid = false;
    return valid;
}
protected bool IsValidID(UInt32 id)
{
    bool valid = true;
    if(id < 0 || id > 4294967040) valid = false;
    else if((id % 1 ) != 0 && id != 4294967040) valid = false;
    return valid;
}
protected bool IsValidRmrLabel(string rmrlabel)
{
    bool valid = true;
    if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;
    return valid;
}
protected bool IsValidRmrType(string rmrtype)
{
    bool valid = true;
    if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;
    return valid;
}

public virtual event PropertyChangedEventHandler PropertyChanged;
protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
