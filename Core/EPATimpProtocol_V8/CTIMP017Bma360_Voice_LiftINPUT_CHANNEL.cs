namespace EPATimpProtocol_V8
{

using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

// C#3.0 Compliant comm packet for EPA HCI V8 - NOT for V9- Interface name TIMP017Bma360_Voice_Lift, Dlong name INPUT_CHANNEL
public class CTIMP017Bma360_Voice_LiftINPUT_CHANNEL : INotifyPropertyChanged
{
public CTIMP017Bma360_Voice_LiftINPUT_CHANNEL()
{
//Initialize variables
_TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel        = string.Empty;
// Gives both strings a non-null value before SetDefaultValues runs the setters.
_TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrType         = string.Empty;

// This virtual call runs a derived override before the derived constructor body has run.
SetDefaultValues();
}

public CTIMP017Bma360_Voice_LiftINPUT_CHANNEL(CTIMP017Bma360_Voice_LiftINPUT_CHANNEL timp017bma360_voice_liftinput_channel) : this()
{
// this() has already applied defaults. The source values then pass through the same setters, so
// clamping and validation apply to the copy.
SetValues(timp017bma360_voice_liftinput_channel);
}

~CTIMP017Bma360_Voice_LiftINPUT_CHANNEL()
{
}

//Interface TIMP017Bma360_Voice_Lift Dlong INPUT_CHANNEL properties
public byte TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
{
get
{
return _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
}
set
{
//Only do the assignment if the new value is different than the old value
if (value != _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
{
byte newValue = value;
//Round or truncate the value - Note, this can be further refined to round up or down
if ( newValue > 16 ) newValue = 16;
if ( newValue < 0 ) newValue = 0;
if ( IsValidTIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER( newValue ))
{
_TIMP017Bma360_Voice_LiftINPUT_CHANNEL.TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newValue;
}
}
//Notify that the value was updated
if (_SendNotification)
{
OnPropertyChanged("TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
}
}
}

// Used to identify the input channel this IP applies to. It also provides the label and other details to be presented via the user interface for this input.
public uint ID
{
get
{
return _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.ID;
}
set
{
//Only do the assignment if the new value is different than the old value
if (value != _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.ID)
{
uint newValue = value;
//Round or truncate the value - Note, this can be further refined to round up or down
if ( newValue > 4294967040U ) newValue = 4294967040U;
if ( newValue < 0U ) newValue = 0U;
if ( IsValidID( newValue ))
{
_TIMP017Bma360_Voice_LiftINPUT_CHANNEL.ID = newValue;
}
}
//Notify that the value was updated
if (_SendNotification)
{
OnPropertyChanged("ID");
}
}
}

// This provides the user with the label that will indicate the role of this input channel.
public string RmrLabel
{
get
{
return _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel;
}
set
{
//Only do the assignment if the new value is different than the old value
if (value != _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel)
{
string newValue = value;
if ( IsValidRmrLabel( newValue ))
{
_TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel = newValue;
}
}
//Notify that the value was updated
if (_SendNotification)
{
OnPropertyChanged("RmrLabel");
}
}
}

// This can be used to tell ERTS that the user has changed the task or type of input which may need to be validated.
public string RmrType
{
get
{
return _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrType;
}
set
{
//Only do the assignment if the new value is different than the old value
if (value != _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrType)
{
string newValue = value;
if ( IsValidRmrType( newValue ))
{
_TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrType = newValue;
}
}
//Notify that the value was updated
if (_SendNotification)
{
OnPropertyChanged("RmrType");
}
}
}
//End of properties

//EPA SubBlock Number 4 and PropertyID 4314
public static uint TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
{
get
{
// This is the parameter number that GetEPAMacroString accepts for the channel number.
const uint parameterNumber = 1;

return parameterNumber;
}
}
//EPA GetMaxParameterSize for TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
public static uint TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
{
get
{
const uint maxParameterSize = 6;

return maxParameterSize;
}
}
//EPA SubBlock Number 4 and PropertyID 4314
public static uint TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
{
get
{
const uint propertyID = 4314;

return propertyID;
}
}
//EPA SubBlock Number 4 and PropertyID 5480
public static uint ID_ParameterNumber
{
get
{
const uint parameterNumber = 0;

return parameterNumber;
}
}
//EPA GetMaxParameterSize for ID
public static uint ID_MaxParameterSize
{
get
{
const uint maxParameterSize = 0;

return maxParameterSize;
}
}
//EPA SubBlock Number 4 and PropertyID 5480
public static uint ID_PropertyID
{
get
{
const uint propertyID = 5480;

return propertyID;
}
}
//EPA SubBlock Number 4 and PropertyID 65538
public static uint RmrLabel_ParameterNumber
{
get
{
const uint parameterNumber = 0;

return parameterNumber;
}
}
//EPA GetMaxParameterSize for RmrLabel
public static uint RmrLabel_MaxParameterSize
{
get
{
const uint maxParameterSize = 0;

return maxParameterSize;
}
}
//EPA SubBlock Number 4 and PropertyID 65538
public static uint RmrLabel_PropertyID
{
get
{
const uint propertyID = 65538;

return propertyID;
}
}
//EPA SubBlock Number 4 and PropertyID 65539
public static uint RmrType_ParameterNumber
{
get
{
const uint parameterNumber = 0;

return parameterNumber;
}
}
//EPA GetMaxParameterSize for RmrType
public static uint RmrType_MaxParameterSize
{
get
{
const uint maxParameterSize = 0;

return maxParameterSize;
}
}
//EPA SubBlock Number 4 and PropertyID 65539
public static uint RmrType_PropertyID
{
get
{
const uint propertyID = 65539;

return propertyID;
}
}

//Begin EPA Method Declarations

public virtual void SetDefaultValues()
{
// Initialize variables
TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
ID                     = 0;
RmrLabel               = "";
RmrType                = "";
}

/// <summary>
/// A null argument throws a NullReferenceException at the first read. Each value is assigned
/// through its setter, so each assignment can raise its own PropertyChanged.
/// </summary>
public void SetValues(CTIMP017Bma360_Voice_LiftINPUT_CHANNEL timp017bma360_voice_liftinput_channel)
{
TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017bma360_voice_liftinput_channel.TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
ID                     = timp017bma360_voice_liftinput_channel.ID;
RmrLabel               = timp017bma360_voice_liftinput_channel.RmrLabel;
RmrType                = timp017bma360_voice_liftinput_channel.RmrType;
}

public override bool Equals(System.Object other)
{
bool isEqual = false;

if (other is CTIMP017Bma360_Voice_LiftINPUT_CHANNEL)
{
// Compares the stored fields directly. Strings are compared by value and are case-sensitive.
isEqual =  _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP017Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP017Bma360_Voice_LiftINPUT_CHANNEL.TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER && _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.ID == ((CTIMP017Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP017Bma360_Voice_LiftINPUT_CHANNEL.ID && _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel == ((CTIMP017Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel && _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrType == ((CTIMP017Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrType;
}
return isEqual;
}

public override int GetHashCode()
{
unchecked
{
int hash = 17;
hash = hash * 31 + _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.GetHashCode();
hash = hash * 31 + _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.ID.GetHashCode();
hash = hash * 31 + _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel.GetHashCode();
hash = hash * 31 + _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrType.GetHashCode();
return hash;
}
}

public virtual bool IsValid()
{
return IsValidTIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER( _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER ) || IsValidID( _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.ID ) || IsValidRmrLabel( _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel ) || IsValidRmrType( _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.RmrType );
} 

public virtual void GetEPAConfigString(ref string configString) 
{
// Builds the "4,<ID>," prefix that the overload below completes.
string configBeginning = string.Format("{0},{1},", 4, ID );
this.GetEPAConfigString( configBeginning, ref configString );
} 

public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
{
// Appends one CRLF-terminated line, so callers can build up several. With ID 7 and channel number
// 3, the result is "4,7,4,1,3\r\n". Only the channel number is sent; the label and type are not
// part of this line.
configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,4, 1, TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
} 

public virtual void GetEPAGroupConfigString(ref string configString) 
{
// Unlike GetEPAConfigString, this overwrites configString. With ID 7, the result is "4,7".
configString = string.Format("{0},{1}",4, ID );
} 

public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) 
{
macrostring = string.Empty;
// Only sub-block 4, parameter 1 (the channel number) yields text. Any other pair leaves
// macrostring empty. With prefix "P" and channel number 3, the result is "P,3".
if ( subBlockNumber == 4 && parameterNumber == 1 )
{
macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);

} 
} 

public virtual void GetEPAPayloadLength(ref string payloadLength) 
{
// The ID adds 0, so the length is always 6 + 0, giving "6".
uint calcLength = TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
payloadLength = string.Format("{0}", calcLength);
} 

public virtual void GetEPACommandPayload(ref string payload) 
{
// TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
} 

public virtual void SetEPACommandPayload(string payload)
{
int index = 0;
// The parsed value goes through the property setter, so anything above 16 is stored as 16. A
// parsed value above 255 makes Convert.ToByte throw an OverflowException before the setter runs.
TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));

} 

/// <summary>
/// Defines whether or not there is special treatment put around sending the
/// PropertyChanged events.
/// This can be over-ridden by derived classes.
/// </summary>
/// <param name="send">whether to send notifications or not</param>
 
public virtual void SetSendNotification(bool send = true)
{
// While this is false, setters still store values but raise no PropertyChanged events.
_SendNotification = send;
}

#region Private and Protected
// Method(s) to validate property values.
// These can be over-ridden by derived classes.
protected bool IsValidTIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp017bma360_voice_liftinput_channel_input_channel_number)
{
bool isValid = true;
if ( (timp017bma360_voice_liftinput_channel_input_channel_number < 0) || (timp017bma360_voice_liftinput_channel_input_channel_number > 16) )
{
isValid = false;
}
else if (timp017bma360_voice_liftinput_channel_input_channel_number % 1 != 0 && timp017bma360_voice_liftinput_channel_input_channel_number != 16)
{
isValid = false;
}
return isValid;
}




protected bool IsValidID(uint id)
{
bool isValid = true;
if ( (id < 0) || (id > 4294967040) )
{
isValid = false;
}
else if (id % 1 != 0 && id != 4294967040)
{
isValid = false;
}
return isValid;
}



protected bool IsValidRmrLabel(string rmrlabel)
{
bool isValid = true;
// Null or more than 255 characters is rejected, and the previous label is kept. There is no
// truncation.
if (rmrlabel==null ||
rmrlabel.Length < 0  || rmrlabel.Length > 255 )
{
isValid = false;
}
return isValid;
}



protected bool IsValidRmrType(string rmrtype)
{
bool isValid = true;
// Null or more than 255 characters is rejected, and the previous type is kept. There is no
// truncation.
if (rmrtype==null ||
rmrtype.Length < 0  || rmrtype.Length > 255 )
{
isValid = false;
}
return isValid;
}


#endregion

#region Data
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
private struct STIMP017Bma360_Voice_LiftINPUT_CHANNEL
{
public byte TIMP017Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;

public uint ID;

public string RmrLabel;

public string RmrType;

}  //End of struct STIMP017Bma360_Voice_LiftINPUT_CHANNEL.


private STIMP017Bma360_Voice_LiftINPUT_CHANNEL _TIMP017Bma360_Voice_LiftINPUT_CHANNEL;
#endregion

#region Event Handlers and Utilities
protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

// Event triggered when a property value is changed
// This can be over-ridden by derived classes.
public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

// Method that is used to tell potential event handlers when properties are being changed.
// This can be over-ridden by derived classes.
protected virtual void OnPropertyChanged(string  name)
{
// Notify the subscribers of the PropertyChanged event if there
// is at least one subscriber and the notification is desired.
if (PropertyChanged != null && _SendNotification)
{
PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
}
}

//This flag ensures that normal notifications are always sent when
//values are changed exclusive of setting default values and
//values prior to sending a command.  This is also used to
//disable notifications if another object may be updating.
protected bool _SendNotification = true;

#endregion
}  //End of Com class.
}
