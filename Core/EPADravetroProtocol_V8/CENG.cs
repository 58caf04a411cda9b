/*
 * Holds nine values in one private struct: three decimal length fields, each paired with a text
 * field, plus a 32-bit ID and two short label strings. It converts them to and from the config,
 * macro and command-payload strings the protocol code builds with C1Packet. Every write goes
 * through a property setter that clamps numbers, runs the matching IsValid check and keeps the old
 * value when the check fails. The setter then raises PropertyChanged unless notifications are
 * switched off. The static ParameterNumber and MaxParameterSize values give the index and size the
 * output methods use. SetEPACommandPayload reads fields back in the order GetEPACommandPayload
 * writes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using PelreTix;

namespace EPADravetroProtocol_V8 {
public class CENG : INotifyPropertyChanged {

  /// <summary>
  /// All property values live in this single struct, so SetDefaultValues, SetValues and Equals work
  /// on one backing field. Each decimal length field sits directly before the text it measures, the
  /// same order the command payload uses.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
  private struct SENG {
    public decimal ENG_BXNL;
    public string ENG_BXN;
    public decimal ENG_PVL;
    public string ENG_PV;
    public decimal ENG_MSGL;
    public string ENG_MSG;

    public UInt32 ID;

    public string RmrLabel;
    public string RmrType;
  }

  private SENG _ENG;

  protected List<XElement> _UnknownNodes = new List<XElement>();
  protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

  /// <summary>
  /// When false, every setter and OnPropertyChanged skip raising PropertyChanged;
  /// SetSendNotification switches it.
  /// </summary>
  protected bool _SendNotification = true;

  /// <summary>
  /// Gives each string field a non-null value before SetDefaultValues runs. Because
  /// SetDefaultValues is virtual, a derived override executes here, before the derived
  /// constructor's own body.
  /// </summary>
  public CENG() {
    _ENG.ENG_BXN = string.Empty;
    _ENG.ENG_PV = string.Empty;
    _ENG.ENG_MSG = string.Empty;
    _ENG.RmrLabel = string.Empty;
    _ENG.RmrType = string.Empty;

    SetDefaultValues();
  }

  /// <summary>
  /// Starts from defaults, then copies every field through the setters, so each value is clamped
  /// and validated again instead of being copied raw.
  /// </summary>
  public CENG(CENG eng) : this() {

    SetValues(eng);

  }

  ~CENG() {
  }




  //>Exposed properties

  public decimal  ENG_BXNL {
    get { return _ENG.ENG_BXNL; }
    // Clamps to -999.000..9999.000, the values the decimal constructors produce, then
    // IsValidENG_BXNL rejects values with more than two decimal places. A rejected value leaves
    // the old one in place without any error. Example: 12345 becomes 9999.000 and is stored, while
    // 1.235 is rejected. PropertyChanged is raised even when nothing was stored.
    set {
      if (value != _ENG.ENG_BXNL) {
        var value2 = value;

        if (  value2 > new decimal(9999000, 0, 0, false, 3) ) {
          value2 = new decimal(9999000, 0, 0, false, 3);
        }

        if (  value2 < new decimal(999000, 0, 0, true, 3) ) {
          value2 = new decimal(999000, 0, 0, true, 3);
        }

        if (IsValidENG_BXNL(value2)) {
          _ENG.ENG_BXNL = value2;
        }
      }

      if (_SendNotification) {
        OnPropertyChanged("ENG_BXNL");
      }
    }
  }

  public string ENG_BXN {
    get { return _ENG.ENG_BXN; }
    set {
      // Null or text longer than 65535 characters is dropped silently and the previous text stays.
      if (value != _ENG.ENG_BXN) {
        var value2 = value;



        if (IsValidENG_BXN(value2)) {
          _ENG.ENG_BXN = value2;
        }
      }

      if (_SendNotification) {
        OnPropertyChanged("ENG_BXN");
      }
    }
  }

  public decimal  ENG_PVL {
    get { return _ENG.ENG_PVL; }
    set {
      // Same clamp and two-decimal rule as ENG_BXNL.
      if (value != _ENG.ENG_PVL) {
        var value2 = value;

        if (  value2 > new decimal(9999000, 0, 0, false, 3) ) {
          value2 = new decimal(9999000, 0, 0, false, 3);
        }

        if (  value2 < new decimal(999000, 0, 0, true, 3) ) {
          value2 = new decimal(999000, 0, 0, true, 3);
        }

        if (IsValidENG_PVL(value2)) {
          _ENG.ENG_PVL = value2;
        }
      }

      if (_SendNotification) {
        OnPropertyChanged("ENG_PVL");
      }
    }
  }

  public string ENG_PV {
    get { return _ENG.ENG_PV; }
    set {
      // Same 65535-character limit as ENG_BXN.
      if (value != _ENG.ENG_PV) {
        var value2 = value;



        if (IsValidENG_PV(value2)) {
          _ENG.ENG_PV = value2;
        }
      }

      if (_SendNotification) {
        OnPropertyChanged("ENG_PV");
      }
    }
  }

  public decimal  ENG_MSGL {
    get { return _ENG.ENG_MSGL; }
    set {
      // Same clamp and two-decimal rule as ENG_BXNL.
      if (value != _ENG.ENG_MSGL) {
        var value2 = value;

        if (  value2 > new decimal(9999000, 0, 0, false, 3) ) {
          value2 = new decimal(9999000, 0, 0, false, 3);
        }

        if (  value2 < new decimal(999000, 0, 0, true, 3) ) {
          value2 = new decimal(999000, 0, 0, true, 3);
        }

        if (IsValidENG_MSGL(value2)) {
          _ENG.ENG_MSGL = value2;
        }
      }

      if (_SendNotification) {
        OnPropertyChanged("ENG_MSGL");
      }
    }
  }

  public string ENG_MSG {
    get { return _ENG.ENG_MSG; }
    set {
      // Same 65535-character limit as ENG_BXN.
      if (value != _ENG.ENG_MSG) {
        var value2 = value;



        if (IsValidENG_MSG(value2)) {
          _ENG.ENG_MSG = value2;
        }
      }

      if (_SendNotification) {
        OnPropertyChanged("ENG_MSG");
      }
    }
  }



  public UInt32 ID {
    get {
      return _ENG.ID;
    }
    set {
      // Values above 0xFFFFFF00 are clamped down to it before validation, so any UInt32 written
      // here ends up stored.
      if (value != _ENG.ID) {

        var value2 = value;

        if (value2 > 0xffffff00) value2 = 0xffffff00;

        if (value2 < 0) value2 = 0;

        if (IsValidID(value2)) {
          _ENG.ID = value2;
        }
      }

      if (_SendNotification) {
        OnPropertyChanged("ID");
      }
    }
  }





  public string RmrLabel {
    get { return _ENG.RmrLabel; }
    set {
      // Null or text longer than 255 characters is ignored and the previous label stays.
      if (value != _ENG.RmrLabel) {
        var value2 = value;



        if (IsValidRmrLabel(value2)) {
          _ENG.RmrLabel = value2;
        }
      }

      if (_SendNotification) {
        OnPropertyChanged("RmrLabel");
      }
    }
  }
  public string RmrType {
    get { return _ENG.RmrType; }
    set {
      // Same 255-character limit as RmrLabel.
      if (value != _ENG.RmrType) {
        var value2 = value;



        if (IsValidRmrType(value2)) {
          _ENG.RmrType = value2;
        }
      }

      if (_SendNotification) {
        OnPropertyChanged("RmrType");
      }
    }
  }

  //>Static Properties


  static public UInt32 ENG_BXNL_ParameterNumber {
    // The ParameterNumber values 0–5 match the parameter index written by GetEPAConfigString and
    // the cases of GetEPAMacroString. ID, RmrLabel and RmrType also return 0 but get no parameter
    // line of their own.
    get { return 0; }
  }
  static public UInt32 ENG_BXNL_MaxParameterSize {
    // This is 4 for each length field and 0 for each text field. It is the size handed to
    // C1Packet's number conversions, and GetEPAPayloadLength sums these values.
    get { return 4; }
  }
  static public UInt32 ENG_BXNL_PropertyID {
    get { return 5199; }
  }
  static public UInt32 ENG_BXN_ParameterNumber {
    get { return 1; }
  }
  static public UInt32 ENG_BXN_MaxParameterSize {
    get { return 0; }
  }
  static public UInt32 ENG_BXN_PropertyID {
    get { return 5200; }
  }
  static public UInt32 ENG_PVL_ParameterNumber {
    get { return 2; }
  }
  static public UInt32 ENG_PVL_MaxParameterSize {
    get { return 4; }
  }
  static public UInt32 ENG_PVL_PropertyID {
    get { return 5201; }
  }
  static public UInt32 ENG_PV_ParameterNumber {
    get { return 3; }
  }
  static public UInt32 ENG_PV_MaxParameterSize {
    get { return 0; }
  }
  static public UInt32 ENG_PV_PropertyID {
    get { return 5202; }
  }
  static public UInt32 ENG_MSGL_ParameterNumber {
    get { return 4; }
  }
  static public UInt32 ENG_MSGL_MaxParameterSize {
    get { return 4; }
  }
  static public UInt32 ENG_MSGL_PropertyID {
    get { return 5203; }
  }
  static public UInt32 ENG_MSG_ParameterNumber {
    get { return 5; }
  }
  static public UInt32 ENG_MSG_MaxParameterSize {
    get { return 0; }
  }
  static public UInt32 ENG_MSG_PropertyID {
    get { return 5204; }
  }
  static public UInt32 ID_ParameterNumber {
    get { return 0; }
  }
  static public UInt32 ID_MaxParameterSize {
    get { return 0; }
  }
  static public UInt32 ID_PropertyID {
    get { return 5480; }
  }
  
  
  static public UInt32 RmrLabel_ParameterNumber {
    get {return 0;}
  }
  static public UInt32 RmrLabel_MaxParameterSize {
    get {return 0;}
  }
  static public UInt32 RmrLabel_PropertyID {
    get {return 65538;}
  }
  static public UInt32 RmrType_ParameterNumber {
    get {return 0;}
  }
  static public UInt32 RmrType_MaxParameterSize {
    get {return 0;}
  }
  static public UInt32 RmrType_PropertyID {
    get {return 65539;}
  }
  //>Methods


  virtual public void SetDefaultValues() {
    // Assigns through the setters, so defaults are validated and raise PropertyChanged while
    // notifications are on. Since 0.000M equals the struct's zero, the decimal setters see no
    // change, and the stored value keeps scale 0 and prints as "0".
    ENG_BXNL = 0.000M;
    ENG_BXN = "";
    ENG_PVL = 0.000M;
    ENG_PV = "";
    ENG_MSGL = 0.000M;
    ENG_MSG = "";
   
    ID = 0;
    
    RmrLabel = "";
    RmrType = "";
  }

  /// <summary>
  /// Copies field by field through the setters; a null eng throws NullReferenceException at the
  /// first read.
  /// </summary>
  public void SetValues(CENG eng) {
    ENG_BXNL = eng.ENG_BXNL;
    ENG_BXN = eng.ENG_BXN;
    ENG_PVL = eng.ENG_PVL;
    ENG_PV = eng.ENG_PV;
    ENG_MSGL = eng.ENG_MSGL;
    ENG_MSG = eng.ENG_MSG;
    ID = eng.ID;
    RmrLabel = eng.RmrLabel;
    RmrType = eng.RmrType;
  }

  /// <summary>
  /// Compares all nine stored fields directly. Decimal comparison ignores scale, so 1.0 and 1.00
  /// count as equal.
  /// </summary>
  override public bool Equals(object other) {
    return (other is CENG
      && (_ENG.ENG_BXNL == ((CENG)other)._ENG.ENG_BXNL)
      && (_ENG.ENG_BXN == ((CENG)other)._ENG.ENG_BXN)
      && (_ENG.ENG_PVL == ((CENG)other)._ENG.ENG_PVL)
      && (_ENG.ENG_PV == ((CENG)other)._ENG.ENG_PV)
      && (_ENG.ENG_MSGL == ((CENG)other)._ENG.ENG_MSGL)
      && (_ENG.ENG_MSG == ((CENG)other)._ENG.ENG_MSG)
      && (_ENG.ID == ((CENG)other)._ENG.ID)
      && (_ENG.RmrLabel == ((CENG)other)._ENG.RmrLabel)
      && (_ENG.RmrType == ((CENG)other)._ENG.RmrType)
    );

  }

  public override int GetHashCode() {
    return base.GetHashCode();
  }


  /// <summary>
  /// Returns true as soon as any single field passes its check.
  /// </summary>
  virtual public bool IsValid() { //check for Valid DDI
      return (
IsValidENG_BXNL(_ENG.ENG_BXNL) || IsValidENG_BXN(_ENG.ENG_BXN) || IsValidENG_PVL(_ENG.ENG_PVL) || IsValidENG_PV(_ENG.ENG_PV) || IsValidENG_MSGL(_ENG.ENG_MSGL) || IsValidENG_MSG(_ENG.ENG_MSG) || IsValidID(_ENG.ID) || IsValidRmrLabel(_ENG.RmrLabel) || IsValidRmrType(_ENG.RmrType)
      );
  }
  virtual public void GetEPAConfigString(ref string configString) {
    // Every line written for this object starts with "0,<ID>,"; with ID 7 the prefix is "0,7,".
    string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);

    GetEPAConfigString(configBeginning, ref configString);
  }
  virtual public void GetEPAConfigString(string configBeginning, ref string configString) {

    // Appends one CRLF-terminated line per parameter in the form prefix, 0, parameter number,
    // value. With prefix "0,7," and ENG_BXN "abc", the second line is "0,7,0,1,abc". Decimals are
    // formatted with the current culture, and text already in configString is kept.
    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, ENG_BXNL);
    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, ENG_BXN);
    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, ENG_PVL);
    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, ENG_PV);
    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, ENG_MSGL);
    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, ENG_MSG);


  }
  /// <summary>
  /// Overwrites instead of appending, giving "0,&lt;ID&gt;" with no trailing comma.
  /// </summary>
  virtual public void GetEPAGroupConfigString(ref string configString) {
    //no group -> no subblock !
    configString = string.Format("{0},{1}", (UInt16)0, ID);


  }
  virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {

    // Starts empty, so a subBlockNumber other than 0 or a parameterNumber outside 0–5 returns an
    // empty string.
    macrostring = string.Empty;
    string subprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

    if (subBlockNumber == 0) {
      // The result is "<prefix>,<value>"; for example, prefix "M" with ENG_PV "x" and
      // parameterNumber 3 gives "M,x".
      switch (parameterNumber) {
        case 0:
          macrostring = string.Format("{0},{1}", prefix, ENG_BXNL);
          break;
        case 1:
          macrostring = string.Format("{0},{1}", prefix, ENG_BXN);
          break;
        case 2:
          macrostring = string.Format("{0},{1}", prefix, ENG_PVL);
          break;
        case 3:
          macrostring = string.Format("{0},{1}", prefix, ENG_PV);
          break;
        case 4:
          macrostring = string.Format("{0},{1}", prefix, ENG_MSGL);
          break;
        case 5:
          macrostring = string.Format("{0},{1}", prefix, ENG_MSG);
          break;


      }
    }
  }
  virtual public void GetEPAPayloadLength(ref string payloadLength) {

    // The sum is 4+0+4+0+4+0+0 = 12, so the result is "12" whatever the text lengths are.
    UInt32 pl = ENG_BXNL_MaxParameterSize +
                  ENG_BXN_MaxParameterSize +
                  ENG_PVL_MaxParameterSize +
                  ENG_PV_MaxParameterSize +
                  ENG_MSGL_MaxParameterSize +
                  ENG_MSG_MaxParameterSize +
                  ID_MaxParameterSize;

    payloadLength = string.Format("{0}", pl);

  }


  virtual public void GetEPACommandPayload(ref string payload) {

    // Appends each length field, converted by C1Packet at its MaxParameterSize, followed by its
    // raw text. The third argument is the character count of the number's ToString form.
    payload += C1Packet.ConvertNumberToString(ENG_BXNL, ENG_BXNL_MaxParameterSize, ENG_BXNL.ToString().Length);
    payload += ENG_BXN;
    payload += C1Packet.ConvertNumberToString(ENG_PVL, ENG_PVL_MaxParameterSize, ENG_PVL.ToString().Length);
    payload += ENG_PV;
    payload += C1Packet.ConvertNumberToString(ENG_MSGL, ENG_MSGL_MaxParameterSize, ENG_MSGL.ToString().Length);
    payload += ENG_MSG;

  }


  virtual public void SetEPACommandPayload(string payload) {

    int startIndex = 0;
    int sz = 0;

    // Reads a length with C1Packet, passing startIndex by ref. The length as stored after the
    // setter's clamp and check, rounded by Convert.ToInt32, is then used as the count of text
    // characters. Example: a length of 3 followed by "ab\0" gives ENG_BXN "ab", and startIndex
    // moves past those 3 characters.
    ENG_BXNL = C1Packet.ConvertStringToNumber(payload, ref startIndex, ENG_BXNL_MaxParameterSize);
    sz = Convert.ToInt32(ENG_BXNL);
    // Trim strips NUL characters at both ends. If fewer than sz characters remain, or sz is
    // negative, Substring throws ArgumentOutOfRangeException.
    ENG_BXN = payload.Substring(startIndex, sz).Trim('\0');
    startIndex += sz;
    ENG_PVL = C1Packet.ConvertStringToNumber(payload, ref startIndex, ENG_PVL_MaxParameterSize);
    sz = Convert.ToInt32(ENG_PVL);
    ENG_PV = payload.Substring(startIndex, sz).Trim('\0');
    startIndex += sz;
    ENG_MSGL = C1Packet.ConvertStringToNumber(payload, ref startIndex, ENG_MSGL_MaxParameterSize);
    sz = Convert.ToInt32(ENG_MSGL);
    ENG_MSG = payload.Substring(startIndex, sz).Trim('\0');
    startIndex += sz;


  }

  /// <summary>
  /// Passing false silences all property setters until this is called again with true.
  /// </summary>
  virtual public void SetSendNotification(Boolean send = true) {

    _SendNotification = send;

  }
  //:Validation Methods



  protected bool IsValidENG_BXNL(decimal eng_bxnl) {

    // The value is scaled by 1000 and rounded to Int64, must lie in -999000..9999000 (that is,
    // -999 to 9999), and must be divisible by 10, meaning at most two decimal places after
    // rounding. Example: 1.23 gives 1230 and passes; 1.235 gives 1235 and fails.
    bool valid = true;

    //value2 * maxmultiplier must be integer !

    if (Convert.ToInt64((eng_bxnl * 1000)) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) || Convert.ToInt64(eng_bxnl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3))) {
      valid = false;
    } else if ((Convert.ToInt64((eng_bxnl * 1000)) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3))) != 0 && (eng_bxnl != new decimal(9999000, 0, 0, false, 3))) //also 9999000 is ok !
      {
      valid = false;
    }

    return valid;

  }

  protected bool IsValidENG_BXN(string eng_bxn) {

    // Accepts any non-null string up to 65535 characters, including the empty string.
    bool valid = true;

    if (eng_bxn == null || eng_bxn.Length < 0 || eng_bxn.Length > 65535) {
      valid = false;
    }

    return valid;

  }

  protected bool IsValidENG_PVL(decimal eng_pvl) {
    // Same range and two-decimal rule as IsValidENG_BXNL.
    bool valid = true;

    if (Convert.ToInt64((eng_pvl * 1000)) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) || Convert.ToInt64(eng_pvl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3))) {
      valid = false;
    } else if ((Convert.ToInt64((eng_pvl * 1000)) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3))) != 0 && (eng_pvl != new decimal(9999000, 0, 0, false, 3))) {
      valid = false;
    }

    return valid;
  }

  protected bool IsValidENG_PV(string eng_pv) {

    bool valid = true;

    if (eng_pv == null || eng_pv.Length < 0 || eng_pv.Length > 65535) {
      valid = false;
    }

    return valid;
  }

  protected bool IsValidENG_MSGL(decimal eng_msgl) {
    // Same range and two-decimal rule as IsValidENG_BXNL.
    bool valid = true;

    if (Convert.ToInt64((eng_msgl * 1000)) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) || Convert.ToInt64(eng_msgl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3))) {
      valid = false;
    } else if ((Convert.ToInt64((eng_msgl * 1000)) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3))) != 0 && (eng_msgl != new decimal(9999000, 0, 0, false, 3))) {
      valid = false;
    }

    return valid;
  }

  protected bool IsValidENG_MSG(string eng_msg) {

    bool valid = true;

    if (eng_msg == null || eng_msg.Length < 0 || eng_msg.Length > 65535) {
      valid = false;
    }

    return valid;
  }


  protected bool IsValidID(UInt32 id) {

    // Accepts every value up to 0xFFFFFF00.
    bool valid = true;

    if (id < 0 || id > 0xffffff00) {
      valid = false;
    } else if ((id % 1) != 0 && id != 0xffffff00) {
      valid = false;
    }
    return valid;
  }



  protected bool IsValidRmrLabel(string rmrlabel) {

    // The limit here is 255 characters, not 65535.
    bool valid = true;

    if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
      valid = false;
    }

    return valid;

  }

  protected bool IsValidRmrType(string rmrtype) {

    bool valid = true;

    if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
      valid = false;
    }

    return valid;

  }

  virtual public event PropertyChangedEventHandler PropertyChanged;

  protected virtual void OnPropertyChanged(string name) {
    // Checks _SendNotification a second time, so direct calls from derived classes are silenced as
    // well.
    if (PropertyChanged != null && _SendNotification) {
      PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
  }



}
}
