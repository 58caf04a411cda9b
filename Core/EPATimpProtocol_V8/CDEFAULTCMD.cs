/*
 * Holds one default-command record of two length-plus-text pairs, plus an ID and two label
 * strings, and turns it into configuration lines, macro strings and a command payload, or fills it
 * back from a payload. Every property setter clamps and checks its value, then raises
 * PropertyChanged, which SetSendNotification can silence. The setters are also the path for
 * SetDefaultValues, SetValues and SetEPACommandPayload, so input from any source goes through the
 * same checks. CDEFAULTCMDCmd wraps one record, sets its ID to 1 and passes payload building and
 * parsing to it under command type 21.
 */
namespace EPATimpProtocol_V8;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using PelreTix;
#nullable disable
public class CDEFAULTCMD : INotifyPropertyChanged
{
  /// <summary>
  /// Backing storage for every property. Equals reads these fields directly, so the comparison
  /// skips the getters.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
  private struct SDEFAULTCMD
  {
    public decimal DEFAULTCMD_BXNL;
    public string DEFAULTCMD_BXN;
    public decimal DEFAULTCMD_MSGL;
    public string DEFAULTCMD_MSG;
    public uint ID;
    public string RmrLabel;
    public string RmrType;
  }

  private CDEFAULTCMD.SDEFAULTCMD _DEFAULTCMD;
  protected List<XElement> _UnknownNodes = new List<XElement>();
  protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
  /// <summary>
  /// Checked both in each setter and in OnPropertyChanged; while false, no setter raises
  /// PropertyChanged.
  /// </summary>
  protected bool _SendNotification = true;

  public CDEFAULTCMD()
  {
    // Gives the string fields non-null values before SetDefaultValues runs the setters against
    // them.
    this._DEFAULTCMD.DEFAULTCMD_BXN = string.Empty;
    this._DEFAULTCMD.DEFAULTCMD_MSG = string.Empty;
    this._DEFAULTCMD.RmrLabel = string.Empty;
    this._DEFAULTCMD.RmrType = string.Empty;
    this.SetDefaultValues();
  }

  /// <summary>
  /// Starts from defaults, then copies through the setters, so copied values are clamped and
  /// checked again; a null argument throws in SetValues.
  /// </summary>
  public CDEFAULTCMD(CDEFAULTCMD defaultcmd)
    : this()
  {
    this.SetValues(defaultcmd);
  }

  ~CDEFAULTCMD()
  {
  }

  public decimal DEFAULTCMD_BXNL
  {
    get => this._DEFAULTCMD.DEFAULTCMD_BXNL;
    // A value outside -999.000 to 9999.000 is clamped first; if the clamped value then fails
    // IsValidDEFAULTCMD_BXNL, the old value stays. The event is raised even when nothing changed
    // or the value was rejected.
    set
    {
      if (value != this._DEFAULTCMD.DEFAULTCMD_BXNL)
      {
        decimal num = value;
        decimal defaultcmdBxnl = new decimal(9999000, 0, 0, false, 3);
        if (num > defaultcmdBxnl)
          num = defaultcmdBxnl;
        decimal obj = new decimal(999000, 0, 0, true, 3);
        if (num < obj)
          num = obj;
        if (this.IsValidDEFAULTCMD_BXNL(num))
          this._DEFAULTCMD.DEFAULTCMD_BXNL = num;
      }
      if (!this._SendNotification)
        return;
      this.OnPropertyChanged(nameof (DEFAULTCMD_BXNL));
    }
  }

  public string DEFAULTCMD_BXN
  {
    get => this._DEFAULTCMD.DEFAULTCMD_BXN;
    set
    {
      if (value != this._DEFAULTCMD.DEFAULTCMD_BXN)
      {
        string defaultcmdBxn = value;
        if (this.IsValidDEFAULTCMD_BXN(defaultcmdBxn))
          this._DEFAULTCMD.DEFAULTCMD_BXN = defaultcmdBxn;
      }
      if (!this._SendNotification)
        return;
      this.OnPropertyChanged(nameof (DEFAULTCMD_BXN));
    }
  }

  /// <summary>
  /// Same clamp, check and notify order as DEFAULTCMD_BXNL, with its own validator.
  /// </summary>
  public decimal DEFAULTCMD_MSGL
  {
    get => this._DEFAULTCMD.DEFAULTCMD_MSGL;
    set
    {
      if (value != this._DEFAULTCMD.DEFAULTCMD_MSGL)
      {
        decimal num = value;
        decimal defaultcmdMsgl = new decimal(9999000, 0, 0, false, 3);
        if (num > defaultcmdMsgl)
          num = defaultcmdMsgl;
        decimal obj = new decimal(999000, 0, 0, true, 3);
        if (num < obj)
          num = obj;
        if (this.IsValidDEFAULTCMD_MSGL(num))
          this._DEFAULTCMD.DEFAULTCMD_MSGL = num;
      }
      if (!this._SendNotification)
        return;
      this.OnPropertyChanged(nameof (DEFAULTCMD_MSGL));
    }
  }

  public string DEFAULTCMD_MSG
  {
    get => this._DEFAULTCMD.DEFAULTCMD_MSG;
    set
    {
      if (value != this._DEFAULTCMD.DEFAULTCMD_MSG)
      {
        string defaultcmdMsg = value;
        if (this.IsValidDEFAULTCMD_MSG(defaultcmdMsg))
          this._DEFAULTCMD.DEFAULTCMD_MSG = defaultcmdMsg;
      }
      if (!this._SendNotification)
        return;
      this.OnPropertyChanged(nameof (DEFAULTCMD_MSG));
    }
  }

  public uint ID
  {
    get => this._DEFAULTCMD.ID;
    set
    {
      if (value != this._DEFAULTCMD.ID)
      {
        uint id = value;
        // Upper limit is uint.MaxValue - 255 = 4294967040; larger IDs are clamped to it before
        // IsValidID runs.
        uint b = uint.MaxValue - byte.MaxValue;
        if (id > b)
          id = b;
        if (id < 0U)
          id = 0U;
        if (this.IsValidID(id))
          this._DEFAULTCMD.ID = id;
      }
      if (!this._SendNotification)
        return;
      this.OnPropertyChanged(nameof (ID));
    }
  }

  public string RmrLabel
  {
    get => this._DEFAULTCMD.RmrLabel;
    set
    {
      if (value != this._DEFAULTCMD.RmrLabel)
      {
        string rmrLabel = value;
        if (this.IsValidRmrLabel(rmrLabel))
          this._DEFAULTCMD.RmrLabel = rmrLabel;
      }
      if (!this._SendNotification)
        return;
      this.OnPropertyChanged(nameof (RmrLabel));
    }
  }

  public string RmrType
  {
    get => this._DEFAULTCMD.RmrType;
    set
    {
      if (value != this._DEFAULTCMD.RmrType)
      {
        string rmrType = value;
        if (this.IsValidRmrType(rmrType))
          this._DEFAULTCMD.RmrType = rmrType;
      }
      if (!this._SendNotification)
        return;
      this.OnPropertyChanged(nameof (RmrType));
    }
  }

  /// <summary>
  /// ParameterNumber is the index written in config and macro strings. MaxParameterSize gives the
  /// field width used for the payload: 4 for the two numeric lengths and 0 for text and ID, which
  /// have no fixed width.
  /// </summary>
  public static uint DEFAULTCMD_BXNL_ParameterNumber => 0;

  public static uint DEFAULTCMD_BXNL_MaxParameterSize => 4;

  public static uint DEFAULTCMD_BXNL_PropertyID => 4905;

  public static uint DEFAULTCMD_BXN_ParameterNumber => 1;

  public static uint DEFAULTCMD_BXN_MaxParameterSize => 0;

  public static uint DEFAULTCMD_BXN_PropertyID => 4906;

  public static uint DEFAULTCMD_MSGL_ParameterNumber => 2;

  public static uint DEFAULTCMD_MSGL_MaxParameterSize => 4;

  public static uint DEFAULTCMD_MSGL_PropertyID => 4907;

  public static uint DEFAULTCMD_MSG_ParameterNumber => 3;

  public static uint DEFAULTCMD_MSG_MaxParameterSize => 0;

  public static uint DEFAULTCMD_MSG_PropertyID => 4908;

  public static uint ID_ParameterNumber => 0;

  public static uint ID_MaxParameterSize => 0;

  public static uint ID_PropertyID => 5480;

  public static uint RmrLabel_ParameterNumber => 0;

  public static uint RmrLabel_MaxParameterSize => 0;

  public static uint RmrLabel_PropertyID => 65538;

  public static uint RmrType_ParameterNumber => 0;

  public static uint RmrType_MaxParameterSize => 0;

  public static uint RmrType_PropertyID => 65539;

  /// <summary>
  /// Goes through the setters, so each assignment can raise PropertyChanged. A decimal built with
  /// scale 3 prints as 0.000 in strings.
  /// </summary>
  public virtual void SetDefaultValues()
  {
    this.DEFAULTCMD_BXNL = new decimal(0, 0, 0, false, 3);
    this.DEFAULTCMD_BXN = "";
    this.DEFAULTCMD_MSGL = new decimal(0, 0, 0, false, 3);
    this.DEFAULTCMD_MSG = "";
    this.ID = 0U;
    this.RmrLabel = "";
    this.RmrType = "";
  }

  public void SetValues(CDEFAULTCMD defaultcmd)
  {
    this.DEFAULTCMD_BXNL = defaultcmd.DEFAULTCMD_BXNL;
    this.DEFAULTCMD_BXN = defaultcmd.DEFAULTCMD_BXN;
    this.DEFAULTCMD_MSGL = defaultcmd.DEFAULTCMD_MSGL;
    this.DEFAULTCMD_MSG = defaultcmd.DEFAULTCMD_MSG;
    this.ID = defaultcmd.ID;
    this.RmrLabel = defaultcmd.RmrLabel;
    this.RmrType = defaultcmd.RmrType;
  }

  /// <summary>
  /// All seven fields must match; a non-CDEFAULTCMD or null argument gives false.
  /// </summary>
  public override bool Equals(object other)
  {
    return other is CDEFAULTCMD && this._DEFAULTCMD.DEFAULTCMD_BXNL == ((CDEFAULTCMD) other)._DEFAULTCMD.DEFAULTCMD_BXNL && this._DEFAULTCMD.DEFAULTCMD_BXN == ((CDEFAULTCMD) other)._DEFAULTCMD.DEFAULTCMD_BXN && this._DEFAULTCMD.DEFAULTCMD_MSGL == ((CDEFAULTCMD) other)._DEFAULTCMD.DEFAULTCMD_MSGL && this._DEFAULTCMD.DEFAULTCMD_MSG == ((CDEFAULTCMD) other)._DEFAULTCMD.DEFAULTCMD_MSG && this._DEFAULTCMD.ID == ((CDEFAULTCMD) other)._DEFAULTCMD.ID && this._DEFAULTCMD.RmrLabel == ((CDEFAULTCMD) other)._DEFAULTCMD.RmrLabel && this._DEFAULTCMD.RmrType == ((CDEFAULTCMD) other)._DEFAULTCMD.RmrType;
  }

  public override int GetHashCode() => base.GetHashCode();

  /// <summary>
  /// Returns true once any single field passes its own check.
  /// </summary>
  public virtual bool IsValid()
  {
    return this.IsValidDEFAULTCMD_BXNL(this._DEFAULTCMD.DEFAULTCMD_BXNL) || this.IsValidDEFAULTCMD_BXN(this._DEFAULTCMD.DEFAULTCMD_BXN) || this.IsValidDEFAULTCMD_MSGL(this._DEFAULTCMD.DEFAULTCMD_MSGL) || this.IsValidDEFAULTCMD_MSG(this._DEFAULTCMD.DEFAULTCMD_MSG) || this.IsValidID(this._DEFAULTCMD.ID) || this.IsValidRmrLabel(this._DEFAULTCMD.RmrLabel) || this.IsValidRmrType(this._DEFAULTCMD.RmrType);
  }

  /// <summary>
  /// Prefixes every line with "0,&lt;ID&gt;,"; with ID 1 the first line reads
  /// "0,1,0,0,&lt;BXNL&gt;".
  /// </summary>
  public virtual void GetEPAConfigString(ref string configString)
  {
    string configBeginning = $"{(object)(ushort) 0},{(object)this.ID},";
    this.GetEPAConfigString(configBeginning, ref configString);
  }

  /// <summary>
  /// Appends four CRLF-ended lines in parameter order 0 to 3 to whatever configString already
  /// holds, so a caller must clear it to get only this record.
  /// </summary>
  public virtual void GetEPAConfigString(string configBeginning, ref string configString)
  {
    configString += $"{configBeginning}{(object)(ushort) 0},{(object)(ushort) 0},{(object)this.DEFAULTCMD_BXNL}\r\n";
    configString += $"{configBeginning}{(object)(ushort) 0},{(object)(ushort) 1},{(object)this.DEFAULTCMD_BXN}\r\n";
    configString += $"{configBeginning}{(object)(ushort) 0},{(object)(ushort) 2},{(object)this.DEFAULTCMD_MSGL}\r\n";
    configString += $"{configBeginning}{(object)(ushort) 0},{(object)(ushort) 3},{(object)this.DEFAULTCMD_MSG}\r\n";
  }

  /// <summary>
  /// Replaces configString instead of appending, and carries no trailing comma or line break.
  /// </summary>
  public virtual void GetEPAGroupConfigString(ref string configString)
  {
    configString = $"{(object)(ushort) 0},{(object)this.ID}";
  }

  public virtual void GetEPAMacroString(
    string prefix,
    uint subBlockNumber,
    uint parameterNumber,
    ref string macrostring)
  {
    // Any sub-block other than 0, or a parameter number above 3, leaves the result empty.
    macrostring = string.Empty;
    if (subBlockNumber != 0U)
      return;
    switch (parameterNumber)
    {
      case 0:
        macrostring = $"{prefix},{(object)this.DEFAULTCMD_BXNL}";
        break;
      case 1:
        macrostring = $"{prefix},{this.DEFAULTCMD_BXN}";
        break;
      case 2:
        macrostring = $"{prefix},{(object)this.DEFAULTCMD_MSGL}";
        break;
      case 3:
        macrostring = $"{prefix},{this.DEFAULTCMD_MSG}";
        break;
    }
  }

  public virtual void GetEPAPayloadLength(ref string payloadLength)
  {
    // Adds 4 + 0 + 4 + 0 + 0 = 8: only the two fixed-width length fields count, not the
    // variable-length text.
    uint num = CDEFAULTCMD.DEFAULTCMD_BXNL_MaxParameterSize + CDEFAULTCMD.DEFAULTCMD_BXN_MaxParameterSize + CDEFAULTCMD.DEFAULTCMD_MSGL_MaxParameterSize + CDEFAULTCMD.DEFAULTCMD_MSG_MaxParameterSize + CDEFAULTCMD.ID_MaxParameterSize;
    payloadLength = $"{num}";
  }

  public virtual void GetEPACommandPayload(ref string payload)
  {
    // Appends in the order length, text, length, text; SetEPACommandPayload reads the same order,
    // so both must change together.
    payload += C1Packet.ConvertNumberToString(this.DEFAULTCMD_BXNL, CDEFAULTCMD.DEFAULTCMD_BXNL_MaxParameterSize, this.DEFAULTCMD_BXNL.ToString().Length);
    payload += this.DEFAULTCMD_BXN;
    payload += C1Packet.ConvertNumberToString(this.DEFAULTCMD_MSGL, CDEFAULTCMD.DEFAULTCMD_MSGL_MaxParameterSize, this.DEFAULTCMD_MSGL.ToString().Length);
    payload += this.DEFAULTCMD_MSG;
  }

  public virtual void SetEPACommandPayload(string payload)
  {
    int startIndex = 0;
    // startIndex is passed by ref so the read can move it; the next Substring starts from wherever
    // that call leaves it.
    this.DEFAULTCMD_BXNL = C1Packet.ConvertStringToNumber(payload, ref startIndex, CDEFAULTCMD.DEFAULTCMD_BXNL_MaxParameterSize);
    // Uses the length as stored after clamping and validation, not the raw number in the payload;
    // a rejected length leaves the previous value in use here. Convert.ToInt32 rounds a fractional
    // length to the nearest integer.
    int int32 = Convert.ToInt32(this.DEFAULTCMD_BXNL);
    // Substring throws ArgumentOutOfRangeException when the payload is shorter than the stated
    // length. Trim removes NUL padding from both ends.
    this.DEFAULTCMD_BXN = payload.Substring(startIndex, int32).Trim(char.MinValue);
    // Jumps past the text just read to reach the second length field.
    int num1 = startIndex + int32;
    this.DEFAULTCMD_MSGL = C1Packet.ConvertStringToNumber(payload, ref num1, CDEFAULTCMD.DEFAULTCMD_MSGL_MaxParameterSize);
    int num2 = Convert.ToInt32(this.DEFAULTCMD_MSGL);
    this.DEFAULTCMD_MSG = payload.Substring(num1, num2).Trim(char.MinValue);
  }

  /// <summary>
  /// Lets a caller set many properties without raising one event per property, then turn
  /// notification back on.
  /// </summary>
  public virtual void SetSendNotification(bool send = true) => this._SendNotification = send;

  protected bool IsValidDEFAULTCMD_BXNL(decimal defaultcmd_bxnl)
  {
    bool flag = true;
    // Scaling by 1000 turns up to three decimals into whole numbers, e.g. 12.5 becomes 12500.
    decimal obj1 = decimal.Multiply(defaultcmd_bxnl, new decimal(1000));
    // The limits are -999000.000 and 9999000.000, the clamp range times 1000.
    if (Convert.ToInt64(obj1) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) || Convert.ToInt64(obj1) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
      flag = false;
    else if (Convert.ToInt64(obj1) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0L && defaultcmd_bxnl != new decimal(9999000, 0, 0, false, 3))
      flag = false;
    // A scaled value must be a multiple of 10, except exactly 9999.000: 12.5 gives 12500 and
    // passes, 12.345 gives 12345 and fails.
    return flag;
  }

  protected bool IsValidDEFAULTCMD_BXN(string defaultcmd_bxn)
  {
    bool flag = true;
    // Accepts any non-null text up to 65535 characters, the empty string included.
    if (defaultcmd_bxn == null || defaultcmd_bxn.Length < 0L || defaultcmd_bxn.Length > (long) ushort.MaxValue)
      flag = false;
    return flag;
  }

  /// <summary>
  /// Same range and step-of-0.01 rule as IsValidDEFAULTCMD_BXNL.
  /// </summary>
  protected bool IsValidDEFAULTCMD_MSGL(decimal defaultcmd_msgl)
  {
    bool flag = true;
    decimal obj1 = decimal.Multiply(defaultcmd_msgl, new decimal(1000));
    if (Convert.ToInt64(obj1) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) || Convert.ToInt64(obj1) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
      flag = false;
    else if (Convert.ToInt64(obj1) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0L && defaultcmd_msgl != new decimal(9999000, 0, 0, false, 3))
      flag = false;
    return flag;
  }

  protected bool IsValidDEFAULTCMD_MSG(string defaultcmd_msg)
  {
    bool flag = true;
    if (defaultcmd_msg == null || defaultcmd_msg.Length < 0L || defaultcmd_msg.Length > (long) ushort.MaxValue)
      flag = false;
    return flag;
  }

  /// <summary>
  /// Rejects only IDs above 4294967040.
  /// </summary>
  protected bool IsValidID(uint id)
  {
    bool flag = true;
    if (id < 0U || id > uint.MaxValue - byte.MaxValue)
      flag = false;
    else if (id % 1U != 0U && id != uint.MaxValue - byte.MaxValue)
      flag = false;
    return flag;
  }

  protected bool IsValidRmrLabel(string rmrlabel)
  {
    bool flag = true;
    // Labels are limited to 255 characters; null is rejected, so the setter keeps the old text.
    if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > (long) byte.MaxValue)
      flag = false;
    return flag;
  }

  protected bool IsValidRmrType(string rmrtype)
  {
    bool flag = true;
    if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > (long) byte.MaxValue)
      flag = false;
    return flag;
  }

  public virtual event PropertyChangedEventHandler PropertyChanged;

  /// <summary>
  /// Does nothing when there are no subscribers.
  /// </summary>
  protected virtual void OnPropertyChanged(string name)
  {
    if (this.PropertyChanged == null || !this._SendNotification)
      return;
    this.PropertyChanged(this, new PropertyChangedEventArgs(name));
  }
}

/// <summary>
/// Holds exactly one CDEFAULTCMD and exposes it as command type 21.
/// </summary>
public class CDEFAULTCMDCmd
{
  private CDEFAULTCMD _DEFAULTCMD = new CDEFAULTCMD();
  protected List<XElement> _UnknownNodes = new List<XElement>();
  protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

  /// <summary>
  /// Sets the wrapped record's ID to 1 after the record's own defaults set it to 0.
  /// </summary>
  public CDEFAULTCMDCmd() => this.SetDefaultValues();

  public CDEFAULTCMDCmd(CDEFAULTCMDCmd defaultcmdcmd)
    : this()
  {
    this.SetValues(defaultcmdcmd);
  }

  ~CDEFAULTCMDCmd()
  {
  }

  public CDEFAULTCMD DEFAULTCMD
  {
    get => this._DEFAULTCMD;
    // Stores the given reference as is, so the caller and this wrapper share one record; null is
    // accepted and makes the payload methods throw.
    set => this._DEFAULTCMD = value;
  }

  public virtual void SetDefaultValues()
  {
    this.DEFAULTCMD.SetDefaultValues();
    this.DEFAULTCMD.ID = 1U;
  }

  /// <summary>
  /// Builds a new copy of the other record so the two wrappers don't share state.
  /// </summary>
  public void SetValues(CDEFAULTCMDCmd defaultcmdcmd)
  {
    this.DEFAULTCMD = new CDEFAULTCMD(defaultcmdcmd.DEFAULTCMD);
  }

  /// <summary>
  /// Compares the wrapped records by value; GetHashCode stays per-instance.
  /// </summary>
  public override bool Equals(object other) => other is CDEFAULTCMDCmd && this._DEFAULTCMD.Equals(((CDEFAULTCMDCmd) other)._DEFAULTCMD);

  public override int GetHashCode() => base.GetHashCode();

  public virtual bool IsValid() => true;

  /// <summary>
  /// Produces the text "21".
  /// </summary>
  public virtual void GetEPACommandTypeString(ref string commandType) => commandType = 21.ToString();

  /// <summary>
  /// Always reports "8", whatever text the record holds.
  /// </summary>
  public virtual void GetEPACommandPayloadLength(ref string payloadLength)
  {
    this._DEFAULTCMD.GetEPAPayloadLength(ref payloadLength);
  }

  public virtual void GetEPACommandPayload(ref string payload)
  {
    // Cleared first because the record's builder appends rather than replaces.
    payload = string.Empty;
    this._DEFAULTCMD.GetEPACommandPayload(ref payload);
  }

  public virtual void SetEPACommandPayload(string payload)
  {
    this._DEFAULTCMD.SetEPACommandPayload(payload);
  }

  /// <summary>
  /// True only when the argument is a CDEFAULTCMD whose seven fields match the wrapped record.
  /// </summary>
  public bool DEFAULTCMDEquals(CDEFAULTCMD other) => this._DEFAULTCMD.Equals(other);
}
