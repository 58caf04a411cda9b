namespace EPATimpProtocol_V8
{
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

/// <summary>Description for CCLOCKCmd.</summary>
public class CCLOCKCmd
{
///<summary>The class constructor.</summary>
public CCLOCKCmd()
{
    SetDefaultValues();
    
}
///<summary>The class destructor.</summary>
~CCLOCKCmd()
{
    
}
///<summary>The copy constructor.</summary>
public CCLOCKCmd(CCLOCKCmd clockcmd)
    : this()
{
    SetValues(clockcmd);
    
}
private CCLOCK _CLOCK = new CCLOCK();
public CCLOCK CLOCK
{
    get { return _CLOCK; }
    set { _CLOCK = value; }
}
protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
///<summary>Sets values to default if any.</summary>
public virtual void SetDefaultValues()
{
    // The ID is set after defaults so the command object starts with ID 1 rather than the 0 the
    // inner default assigns.
    CLOCK.SetDefaultValues();
    CLOCK.ID = 1;

}

///<summary>set values from a another object</summary>
public void SetValues(CCLOCKCmd clockcmd)
{
    
    // Copies the other command's clock into a new instance so the two commands do not share it.
    CLOCK = new CCLOCK(clockcmd.CLOCK);
    
}

///<summary>Determines whether the current object and the specified object are equal.</summary>
public override Boolean Equals(Object other)
{
    if (!(other is CCLOCKCmd)) return false;
    // Equality depends only on the contained clock; the unknown XML lists are not compared.
    if (!CLOCK.Equals(((CCLOCKCmd)other).CLOCK)) return false;
    
    return true;
}

///<summary> Suporess compiler warning </summary>
public override int GetHashCode()
{
    // Hash is by reference, so objects that are Equals can hash differently; avoid them as keys in
    // hashed collections.
    return base.GetHashCode();
}

///<summary>Validates configuration values and returns true if the values make a valid configuration. </summary>
public virtual Boolean IsValid()
{
    Boolean Ret = true;
    
    return Ret;
}

/// <summary>Get the EPA command type value</summary>
public virtual void GetEPACommandTypeString(ref string commandType)
{
    // Command type 61 identifies this command on the protocol.
    commandType = 61.ToString();
}

/// <summary>Get the EPA command payload length value</summary>
public virtual void GetEPACommandPayloadLength(ref string payloadLength)
{
    CLOCK.GetEPAPayloadLength(ref payloadLength);
}

/// <summary>Get the EPA command payload</summary>
public virtual void GetEPACommandPayload(ref string payload)
{
    // The payload is reset here because the inner call appends to it.
    payload = String.Empty;
    
    CLOCK.GetEPACommandPayload(ref payload);
}


/// <summary>Set the EPA command payload</summary>
public virtual void SetEPACommandPayload(string payload)
{
    CLOCK.SetEPACommandPayload(payload);
}
public Boolean CLOCKEquals(CCLOCK other)
{
    return CLOCK.Equals(other);
}
}
/// <summary>
/// Object that holds CLRMATRIX and the unknown xml nodes and attributes of the original file if any.
/// </summary>
public class CCLRMATRIX:INotifyPropertyChanged
{

///<summary>The class constructor.</summary>
public CCLRMATRIX()
{
    // Strings are seeded as empty before SetDefaultValues so the struct never holds null message
    // or label fields.
    _CLRMATRIX.CLRMATRIX_MSG = string.Empty;
    _CLRMATRIX.RmrLabel = string.Empty;
    _CLRMATRIX.RmrType = string.Empty;
    SetDefaultValues();
    
}
///<summary>The class destructor.</summary>
~CCLRMATRIX()
{
    
}
///<summary>The copy constructor.</summary>
public CCLRMATRIX(CCLRMATRIX clrmatrix)
    : this()
{
    SetValues(clrmatrix);
    
}
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
private struct SCLRMATRIX
{
    public decimal CLRMATRIX_MSGL;
    public string CLRMATRIX_MSG;
    public UInt32 ID;
    public string RmrLabel;
    public string RmrType;
};
    private SCLRMATRIX _CLRMATRIX;

protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    
public virtual event PropertyChangedEventHandler PropertyChanged;
protected bool _SendNotification = true;
protected virtual void OnPropertyChanged(string name)
{
    // Suppressed when SetSendNotification(false) has been called.
    if (PropertyChanged != null && _SendNotification)
        PropertyChanged(this, new PropertyChangedEventArgs(name));
}
public decimal CLRMATRIX_MSGL
{
    get { return _CLRMATRIX.CLRMATRIX_MSGL; }
    set
    {
        if (value != _CLRMATRIX.CLRMATRIX_MSGL)
        {
            decimal v = value;
            // Values are clamped to -999..9999 before validation, so an out-of-range assignment
            // stores the limit rather than being ignored.
            if(v > (decimal)9999.000) v = (decimal)9999.000;
            if(v < (decimal)-999.000) v = (decimal)-999.000;
            // A value that fails validation leaves the stored length unchanged, yet the change
            // notification below still fires.
            if(IsValidCLRMATRIX_MSGL(v)) _CLRMATRIX.CLRMATRIX_MSGL = v;
        }
        // Notification is raised on every assignment, even when the value is equal or rejected.
        if(_SendNotification) OnPropertyChanged("CLRMATRIX_MSGL");
    }
}
public static uint CLRMATRIX_MSGL_ParameterNumber
{
    get { return 0; }
}
public static uint CLRMATRIX_MSGL_MaxParameterSize
{
    get { return 4; }
}
public static UInt32 CLRMATRIX_MSGL_PropertyID
{
    get {return 4838;}
}
public string CLRMATRIX_MSG
{
    get { return _CLRMATRIX.CLRMATRIX_MSG; }
    set
    {
        if (value != _CLRMATRIX.CLRMATRIX_MSG)
        {
            string v = value;
            // Null or over-65535-character messages are rejected and the previous message is kept.
            if(IsValidCLRMATRIX_MSG(v)) _CLRMATRIX.CLRMATRIX_MSG = v;
        }
        if(_SendNotification) OnPropertyChanged("CLRMATRIX_MSG");
    }
}
public static uint CLRMATRIX_MSG_ParameterNumber
{
    get { return 1; }
}
public static uint CLRMATRIX_MSG_MaxParameterSize
{
    get { return 0; }
}
public static UInt32 CLRMATRIX_MSG_PropertyID
{
    get {return 4839;}
}
public UInt32 ID
{
    get { return _CLRMATRIX.ID; }
    set
    {
        if (value != _CLRMATRIX.ID)
        {
            uint v = value;
            // Clamps to 4294967040, the same upper limit IsValidID enforces.
            if(v > 4294967040) v = 4294967040;
            if(v < 0) v = 0;
            if(IsValidID(v)) _CLRMATRIX.ID = v;
        }
        if(_SendNotification) OnPropertyChanged("ID");
    }
}
public static uint ID_ParameterNumber
{
    get { return 0; }
}
public static uint ID_MaxParameterSize
{
    get { return 0; }
}
public static UInt32 ID_PropertyID
{
    get {return 5480;}
}
public string RmrLabel
{
    get { return _CLRMATRIX.RmrLabel; }
    set
    {
        if (value != _CLRMATRIX.RmrLabel)
        {
            string v = value;
            if(IsValidRmrLabel(v)) _CLRMATRIX.RmrLabel = v;
        }
        if(_SendNotification) OnPropertyChanged("RmrLabel");
    }
}
public static uint RmrLabel_ParameterNumber
{
    get { return 0; }
}
public static uint RmrLabel_MaxParameterSize
{
    get { return 0; }
}
public static UInt32 RmrLabel_PropertyID
{
    get {return 65538;}
}
public string RmrType
{
    get { return _CLRMATRIX.RmrType; }
    set
    {
        if (value != _CLRMATRIX.RmrType)
        {
            string v = value;
            if(IsValidRmrType(v)) _CLRMATRIX.RmrType = v;
        }
        if(_SendNotification) OnPropertyChanged("RmrType");
    }
}
public static uint RmrType_ParameterNumber
{
    get { return 0; }
}
public static uint RmrType_MaxParameterSize
{
    get { return 0; }
}
public static UInt32 RmrType_PropertyID
{
    get {return 65539;}
}
///<summary>Sets values to default if any.</summary>
public virtual void SetDefaultValues()
{
    CLRMATRIX_MSGL = (decimal)0.000;
    CLRMATRIX_MSG = "";
    ID = 0;
    RmrLabel = "";
    RmrType = "";

}

///<summary>set values from a another object</summary>
public void SetValues(CCLRMATRIX clrmatrix)
{
    
    // Assigning through the setters re-runs clamping and validation and raises a notification per
    // field.
    CLRMATRIX_MSGL = clrmatrix.CLRMATRIX_MSGL;
    CLRMATRIX_MSG = clrmatrix.CLRMATRIX_MSG;
    ID = clrmatrix.ID;
    RmrLabel = clrmatrix.RmrLabel;
    RmrType = clrmatrix.RmrType;
}

///<summary>Determines whether the current object and the specified object are equal.</summary>
public override Boolean Equals(Object other)
{
    if (!(other is CCLRMATRIX)) return false;
    // Compares raw stored fields directly, so field-by-field equality decides the result.
    if (_CLRMATRIX.CLRMATRIX_MSGL != ((CCLRMATRIX)other)._CLRMATRIX.CLRMATRIX_MSGL) return false;
    if (_CLRMATRIX.CLRMATRIX_MSG != ((CCLRMATRIX)other)._CLRMATRIX.CLRMATRIX_MSG) return false;
    if (_CLRMATRIX.ID != ((CCLRMATRIX)other)._CLRMATRIX.ID) return false;
    if (_CLRMATRIX.RmrLabel != ((CCLRMATRIX)other)._CLRMATRIX.RmrLabel) return false;
    if (_CLRMATRIX.RmrType != ((CCLRMATRIX)other)._CLRMATRIX.RmrType) return false;
    
    return true;
}

///<summary> Suporess compiler warning </summary>
public override int GetHashCode()
{
    return base.GetHashCode();
}

///<summary>Validates configuration values and returns true if the values make a valid configuration. </summary>
public virtual Boolean IsValid()
{
    Boolean Ret = false;
    
    // Results are OR-ed, so this returns true when any single field passes its check.
    Ret |= (IsValidCLRMATRIX_MSGL(_CLRMATRIX.CLRMATRIX_MSGL));
    Ret |= (IsValidCLRMATRIX_MSG(_CLRMATRIX.CLRMATRIX_MSG));
    Ret |= (IsValidID(_CLRMATRIX.ID));
    Ret |= (IsValidRmrLabel(_CLRMATRIX.RmrLabel));
    Ret |= (IsValidRmrType(_CLRMATRIX.RmrType));

    return Ret;
}

/// <summary>Get the EPA configuration string.</summary>
public virtual void GetEPAConfigString(ref string configString)
{
    // The leading 0 and the ID form the prefix shared by every configuration line.
    string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
    GetEPAConfigString(configBeginning, ref configString);
}

/// <summary>Get the EPA configuration string.</summary>
public virtual void GetEPAConfigString(string configBeginning, ref string configString)
{
    // One line per parameter: sub-block 0, parameter number, value, each ending with CRLF; the
    // output is appended to configString, not replaced.
    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, CLRMATRIX_MSGL);
    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, CLRMATRIX_MSG);

}

/// <summary>Get the EPA group configuration string.</summary>
public virtual void GetEPAGroupConfigString(ref string configString)
{

    // Unlike GetEPAConfigString, this overwrites configString.
    configString = string.Format("{0},{1}", (UInt16)0, ID);

}
/// <summary>Get the EPA macro strings.</summary>
public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
{
    macrostring = string.Empty;
    
    // Only sub-block 0 is defined; any other sub-block or parameter number leaves macrostring
    // empty.
    if (subBlockNumber == 0)
    switch (parameterNumber)
    {
        case 0: macrostring = string.Format("{0},{1}", prefix, CLRMATRIX_MSGL); break;
        case 1: macrostring = string.Format("{0},{1}", prefix, CLRMATRIX_MSG); break;

    }
}
/// <summary>Get the EPA command payload length value</summary>
public virtual void GetEPAPayloadLength(ref string payloadLength)
{
    UInt32 maxparamsize = 0;
    
    // The message contributes 0 to the declared length, so the result is 4, the size of the length
    // field alone.
    maxparamsize += CLRMATRIX_MSGL_MaxParameterSize + CLRMATRIX_MSG_MaxParameterSize + ID_MaxParameterSize;
    payloadLength = string.Format("{0}", maxparamsize);
}
/// <summary>Get the EPA command payload</summary>
public virtual void GetEPACommandPayload(ref string payload)
{
    // The length is written as a fixed 4-character field before the message text.
    payload += C1Packet.ConvertNumberToString(CLRMATRIX_MSGL, CLRMATRIX_MSGL_MaxParameterSize, CLRMATRIX_MSGL.ToString().Length);
    payload += CLRMATRIX_MSG;
}


/// <summary>Set the EPA command payload</summary>
public virtual void SetEPACommandPayload(string payload)
{
    int index = 0;

    // The length field is parsed first because it fixes how many characters of message follow;
    // index advances past the 4-character field.
    CLRMATRIX_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, CLRMATRIX_MSGL_MaxParameterSize);
    int stringSize = 0;
    // Convert.ToInt32 rounds a fractional decimal to the nearest integer, so a clamped length such
    // as 12.5 becomes 12.
    stringSize = Convert.ToInt32(CLRMATRIX_MSGL);
    // Reads exactly CLRMATRIX_MSGL characters after the length field; a length larger than the
    // remaining payload makes Substring throw, and trailing NUL padding is stripped after the cut.
    CLRMATRIX_MSG = payload.Substring(index, stringSize).Trim('\0');
    index += stringSize;
}
/// <summary>Set the sending notification.</summary>
public virtual void SetSendNotification(Boolean send = true) {_SendNotification = send;}
protected Boolean IsValidCLRMATRIX_MSGL(decimal clrmatrix_msgl)
{
    Boolean Ret = true;
    
    // The range and step tests work in thousandths so decimals compare as integers, e.g. 12.345
    // becomes 12345, which is not a multiple of 10 and is rejected; 12.34 becomes 12340 and
    // passes.
    if (Convert.ToInt64(clrmatrix_msgl * 1000) < Convert.ToInt64((decimal)-999000.000) || Convert.ToInt64(clrmatrix_msgl * 1000) > Convert.ToInt64((decimal)9999000.000))
    {
        Ret = false;
    }
    else if (Convert.ToInt64(clrmatrix_msgl * 1000) % Convert.ToInt64((decimal)10.000) != 0 && clrmatrix_msgl != (decimal)9999.000)
    {
        Ret = false;
    }
    
    return Ret;
}
protected Boolean IsValidCLRMATRIX_MSG(string clrmatrix_msg)
{
    Boolean Ret = true;
    
    if (clrmatrix_msg == null || clrmatrix_msg.Length < 0 || clrmatrix_msg.Length > 65535) 
    {
        Ret = false;
    }
            
    return Ret;
}
protected Boolean IsValidID(uint id)
{
    Boolean Ret = true;
    
    if (id < 0 || id > 4294967040)
    {
        Ret = false;
    }
    else if (id % 1 != 0 && id != 4294967040)
    {
        Ret = false;
    }
    
    return Ret;
}
protected Boolean IsValidRmrLabel(string rmrlabel)
{
    Boolean Ret = true;
    
    if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) 
    {
        Ret = false;
    }
            
    return Ret;
}
protected Boolean IsValidRmrType(string rmrtype)
{
    Boolean Ret = true;
    
    if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) 
    {
        Ret = false;
    }
            
    return Ret;
}
}
/// <summary>Description for CCLRMATRIXCmd.</summary>
public class CCLRMATRIXCmd
{
///<summary>The class constructor.</summary>
public CCLRMATRIXCmd()
{
    SetDefaultValues();
    
}
///<summary>The class destructor.</summary>
~CCLRMATRIXCmd()
{
    
}
///<summary>The copy constructor.</summary>
public CCLRMATRIXCmd(CCLRMATRIXCmd clrmatrixcmd)
    : this()
{
    SetValues(clrmatrixcmd);
    
}
private CCLRMATRIX _CLRMATRIX = new CCLRMATRIX();
public CCLRMATRIX CLRMATRIX
{
    get { return _CLRMATRIX; }
    set { _CLRMATRIX = value; }
}
protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
///<summary>Sets values to default if any.</summary>
public virtual void SetDefaultValues()
{
    CLRMATRIX.SetDefaultValues();
    // The ID is set after defaults so the command object starts with ID 1 rather than the 0 the
    // inner default assigns.
    CLRMATRIX.ID = 1;

}

///<summary>set values from a another object</summary>
public void SetValues(CCLRMATRIXCmd clrmatrixcmd)
{
    
    // Copies the other command's message object into a new instance so the two commands do not
    // share it.
    CLRMATRIX = new CCLRMATRIX(clrmatrixcmd.CLRMATRIX);
    
}

///<summary>Determines whether the current object and the specified object are equal.</summary>
public override Boolean Equals(Object other)
{
    if (!(other is CCLRMATRIXCmd)) return false;
    // Equality depends only on the contained message object; the unknown XML lists are not
    // compared.
    if (!CLRMATRIX.Equals(((CCLRMATRIXCmd)other).CLRMATRIX)) return false;
    
    return true;
}

///<summary> Suporess compiler warning </summary>
public override int GetHashCode()
{
    // Hash is by reference, so objects that are Equals can hash differently; avoid them as keys in
    // hashed collections.
    return base.GetHashCode();
}

///<summary>Validates configuration values and returns true if the values make a valid configuration. </summary>
public virtual Boolean IsValid()
{
    Boolean Ret = true;
    
    return Ret;
}

/// <summary>Get the EPA command type value</summary>
public virtual void GetEPACommandTypeString(ref string commandType)
{
    // Command type 8 identifies this command on the protocol.
    commandType = 8.ToString();
}

/// <summary>Get the EPA command payload length value</summary>
public virtual void GetEPACommandPayloadLength(ref string payloadLength)
{
    CLRMATRIX.GetEPAPayloadLength(ref payloadLength);
}

/// <summary>Get the EPA command payload</summary>
public virtual void GetEPACommandPayload(ref string payload)
{
    // The payload is reset here because the inner call appends to it.
    payload = String.Empty;
    
    CLRMATRIX.GetEPACommandPayload(ref payload);
}


/// <summary>Set the EPA command payload</summary>
public virtual void SetEPACommandPayload(string payload)
{
    CLRMATRIX.SetEPACommandPayload(payload);
}
public Boolean CLRMATRIXEquals(CCLRMATRIX other)
{
    return CLRMATRIX.Equals(other);
}
}
}// EPATimpProtocol_V8
