/*
 * Holds one parameter set of six values. Each setter clamps and checks its value before storing it
 * in a private packed struct, then raises PropertyChanged unless notifications are switched off.
 * FCY, Q and DEPTH are parameters 1 to 3 of sub-block 24. They are written out as config lines,
 * macro strings and a fixed-size command payload, and read back from a payload in that same order.
 * ID appears only in the config prefix, and the two Rmr strings are stored and compared but never
 * written out. Static properties give each value's parameter number, payload size and property ID,
 * and the payload methods use the sizes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8;

public class CTIMP013ProcessingFBE_NODE_4 : INotifyPropertyChanged
{
  /// <summary>
  /// Backing store for all six properties in one value. The layout attribute affects marshaling
  /// only, and Equals compares the fields held here.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
  private struct STIMP013ProcessingFBE_NODE_4
  {
    public Decimal FBE_NODE_4_FCY;
    public Byte FBE_NODE_4_Q;
    public Int16 FBE_NODE_4_DEPTH;
    public UInt32 ID;
    public String RmrLabel;
    public String RmrType;
  }

  #region Private Fields
  private STIMP013ProcessingFBE_NODE_4 _TIMP013ProcessingFBE_NODE_4;
  protected List<XElement> _UnknownNodes = new List<XElement>();
  protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
  #endregion

  protected Boolean _SendNotification = true;

  public CTIMP013ProcessingFBE_NODE_4()
  {
    // Empties the strings before the defaults run, because the struct starts with null strings.
    // This way the string getters never return null.
    _TIMP013ProcessingFBE_NODE_4.RmrLabel = String.Empty;
    _TIMP013ProcessingFBE_NODE_4.RmrType = String.Empty;
    SetDefaultValues();
  }

  /// <summary>
  /// Starts from the defaults via this(), then copies each value through the public setters, so the
  /// copy is clamped and checked again instead of taking the source's struct as is.
  /// </summary>
  public CTIMP013ProcessingFBE_NODE_4(CTIMP013ProcessingFBE_NODE_4 timp013processingfbe_node_4)
    : this()
  {
    SetValues(timp013processingfbe_node_4);
  }

  ~CTIMP013ProcessingFBE_NODE_4()
  {
  }

  public Decimal FBE_NODE_4_FCY
  {
    get
    {
      return _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_FCY;
    }
    set
    {
      // If the value equals the stored one, clamping and checking are skipped, but the
      // notification below is still raised.
      if (value != _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_FCY)
      {
        var v = value;
        // Clamps to the range 20 to 20000 before checking. For example, 25000 becomes 20000 and 5
        // becomes 20.
        if (v > 20000000 / 1000.0m)
          v = 20000000 / 1000.0m;
        if (v < 20000 / 1000.0m)
          v = 20000 / 1000.0m;
        // A clamped value that fails the check is dropped and the old value stays. For example,
        // 1000.005 is not a whole multiple of 0.01, so it is dropped, yet the notification is
        // still raised.
        if (IsValidFBE_NODE_4_FCY(v))
        {
          _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_FCY = v;
        }
      }

      // Raised even when nothing was stored. OnPropertyChanged tests the flag a second time.
      if (_SendNotification)
        OnPropertyChanged("FBE_NODE_4_FCY");
    }
  }
  public Byte FBE_NODE_4_Q
  {
    get
    {
      return _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_Q;
    }
    set
    {
      if (value != _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_Q)
      {
        var v = value;
        // Clamps to 5 to 10, but the check then accepts only 5 or 10. So 7 survives the clamp but
        // is dropped, and the old value is kept.
        if (v > 10)
          v = 10;
        if (v < 5)
          v = 5;
        if (IsValidFBE_NODE_4_Q(v))
        {
          _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_Q = v;
        }
      }

      if (_SendNotification)
        OnPropertyChanged("FBE_NODE_4_Q");
    }
  }
  public Int16 FBE_NODE_4_DEPTH
  {
    get
    {
      return _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH;
    }
    set
    {
      if (value != _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH)
      {
        var v = value;
        // Clamps to -12 to -3, and the check then accepts only -12, -9, -6 and -3. So -8 is
        // dropped, because (-8 + 12) % 3 is 1.
        if (v > -3)
          v = -3;
        if (v < -12)
          v = -12;
        if (IsValidFBE_NODE_4_DEPTH(v))
        {
          _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH = v;
        }
      }

      if (_SendNotification)
        OnPropertyChanged("FBE_NODE_4_DEPTH");
    }
  }
  public UInt32 ID
  {
    get
    {
      return _TIMP013ProcessingFBE_NODE_4.ID;
    }
    set
    {
      if (value != _TIMP013ProcessingFBE_NODE_4.ID)
      {
        var v = value;
        // Only the upper end is clamped, so 4294967295 is stored as 4294967040. Every value up to
        // that limit passes IsValidID.
        if (v > 4294967040)
          v = 4294967040;
        if (v < 0)
          v = 0;
        if (IsValidID(v))
        {
          _TIMP013ProcessingFBE_NODE_4.ID = v;
        }
      }

      if (_SendNotification)
        OnPropertyChanged("ID");
    }
  }
  public String RmrLabel
  {
    get
    {
      return _TIMP013ProcessingFBE_NODE_4.RmrLabel;
    }
    set
    {
      if (value != _TIMP013ProcessingFBE_NODE_4.RmrLabel)
      {
        var v = value;
        // A null value or one longer than 255 characters is rejected and the old text is kept. An
        // empty string is accepted.
        if (IsValidRmrLabel(v))
        {
          _TIMP013ProcessingFBE_NODE_4.RmrLabel = v;
        }
      }

      if (_SendNotification)
        OnPropertyChanged("RmrLabel");
    }
  }
  public String RmrType
  {
    get
    {
      return _TIMP013ProcessingFBE_NODE_4.RmrType;
    }
    set
    {
      if (value != _TIMP013ProcessingFBE_NODE_4.RmrType)
      {
        var v = value;
        // Same rule as RmrLabel: the value must be non-null and at most 255 characters long.
        if (IsValidRmrType(v))
        {
          _TIMP013ProcessingFBE_NODE_4.RmrType = v;
        }
      }

      if (_SendNotification)
        OnPropertyChanged("RmrType");
    }
  }

  /// <summary>
  /// ParameterNumber matches the number written after 24 in the config lines and in the macro
  /// switch. ID and the Rmr strings have number 0 and size 0, so they add nothing to the payload
  /// length.
  /// </summary>
  public static UInt32 FBE_NODE_4_FCY_ParameterNumber
  {
    get { return 1; }
  }
  public static UInt32 FBE_NODE_4_FCY_MaxParameterSize
  {
    get { return 10; }
  }
  public static UInt32 FBE_NODE_4_FCY_PropertyID
  {
    get { return 755; }
  }
  public static UInt32 FBE_NODE_4_Q_ParameterNumber
  {
    get { return 2; }
  }
  public static UInt32 FBE_NODE_4_Q_MaxParameterSize
  {
    get { return 3; }
  }
  public static UInt32 FBE_NODE_4_Q_PropertyID
  {
    get { return 756; }
  }
  public static UInt32 FBE_NODE_4_DEPTH_ParameterNumber
  {
    get { return 3; }
  }
  public static UInt32 FBE_NODE_4_DEPTH_MaxParameterSize
  {
    get { return 4; }
  }
  public static UInt32 FBE_NODE_4_DEPTH_PropertyID
  {
    get { return 757; }
  }
  public static UInt32 ID_ParameterNumber
  {
    get { return 0; }
  }
  public static UInt32 ID_MaxParameterSize
  {
    get { return 0; }
  }
  public static UInt32 ID_PropertyID
  {
    get { return 5480; }
  }
  public static UInt32 RmrLabel_ParameterNumber
  {
    get { return 0; }
  }
  public static UInt32 RmrLabel_MaxParameterSize
  {
    get { return 0; }
  }
  public static UInt32 RmrLabel_PropertyID
  {
    get { return 65538; }
  }
  public static UInt32 RmrType_ParameterNumber
  {
    get { return 0; }
  }
  public static UInt32 RmrType_MaxParameterSize
  {
    get { return 0; }
  }
  public static UInt32 RmrType_PropertyID
  {
    get { return 65539; }
  }

  // Property Changed support
  public virtual event PropertyChangedEventHandler? PropertyChanged;

  /// <summary>
  /// Assigns through the setters, so each default is checked and notified. All six pass: 1000.00 is
  /// an in-range multiple of 0.01, and 10 and -3 are the accepted upper ends.
  /// </summary>
  public virtual void SetDefaultValues()
  {
    FBE_NODE_4_FCY = 1000.00m;
    FBE_NODE_4_Q = 10;
    FBE_NODE_4_DEPTH = -3;
    ID = 0;
    RmrLabel = "";
    RmrType = "";
  }

  /// <summary>
  /// Copies through the setters in field order, so values are clamped and checked, and up to six
  /// notifications fire while notifications are on. The argument must be non-null.
  /// </summary>
  public void SetValues(CTIMP013ProcessingFBE_NODE_4 timp013processingfbe_node_4)
  {
    FBE_NODE_4_FCY = timp013processingfbe_node_4.FBE_NODE_4_FCY;
    FBE_NODE_4_Q = timp013processingfbe_node_4.FBE_NODE_4_Q;
    FBE_NODE_4_DEPTH = timp013processingfbe_node_4.FBE_NODE_4_DEPTH;
    ID = timp013processingfbe_node_4.ID;
    RmrLabel = timp013processingfbe_node_4.RmrLabel;
    RmrType = timp013processingfbe_node_4.RmrType;
  }

  /// <summary>
  /// Compares all six stored fields by value, including the strings by content.
  /// </summary>
  public override Boolean Equals(Object? other)
  {
    if (other is not CTIMP013ProcessingFBE_NODE_4)
      return false;
    return _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_FCY == ((CTIMP013ProcessingFBE_NODE_4)other)._TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_FCY &&
    _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_Q == ((CTIMP013ProcessingFBE_NODE_4)other)._TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_Q &&
    _TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH == ((CTIMP013ProcessingFBE_NODE_4)other)._TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH &&
    _TIMP013ProcessingFBE_NODE_4.ID == ((CTIMP013ProcessingFBE_NODE_4)other)._TIMP013ProcessingFBE_NODE_4.ID &&
    _TIMP013ProcessingFBE_NODE_4.RmrLabel == ((CTIMP013ProcessingFBE_NODE_4)other)._TIMP013ProcessingFBE_NODE_4.RmrLabel &&
    _TIMP013ProcessingFBE_NODE_4.RmrType == ((CTIMP013ProcessingFBE_NODE_4)other)._TIMP013ProcessingFBE_NODE_4.RmrType;
  }

  public override int GetHashCode()
  {
    return base.GetHashCode();
  }

  /// <summary>
  /// Joins the per-field checks with OR, so the result is true as soon as one stored field passes
  /// its check.
  /// </summary>
  public virtual bool IsValid()
  {
    bool result = IsValidFBE_NODE_4_FCY(_TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_FCY) ||
    IsValidFBE_NODE_4_Q(_TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_Q) ||
    IsValidFBE_NODE_4_DEPTH(_TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH) ||
    IsValidID(_TIMP013ProcessingFBE_NODE_4.ID) ||
    IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_4.RmrLabel) ||
    IsValidRmrType(_TIMP013ProcessingFBE_NODE_4.RmrType);
    return result;
  }

  public virtual void GetEPAConfigString(ref string configString)
  {
    // Builds the prefix "24,<ID>," and hands it to the overload. With ID 7, each line starts
    // "24,7,".
    var configBeginning = String.Format("{0},{1},",24,ID);
    GetEPAConfigString(configBeginning, ref configString);
  }

  public virtual void GetEPAConfigString(String configBeginning, ref String configString)
  {
    // Appends to the string and does not replace it, adding three CRLF-ended lines for parameters
    // 1 to 3. With ID 7 and Q 10, the second line is "24,7,24,2,10".
    configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 24, 1, FBE_NODE_4_FCY);
    configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 24, 2, FBE_NODE_4_Q);
    configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 24, 3, FBE_NODE_4_DEPTH);
  }

  public virtual void GetEPAGroupConfigString(ref string configString)
  {
    // Overwrites the string with the bare block-and-ID pair, such as "24,7", with no trailing
    // comma or line end.
    configString = String.Format("{0},{1}",24,ID);
  }

  public virtual void GetEPAMacroString(string prefix,UInt32 subBlockNumber,UInt32 parameterNumber,ref string macrostring)
  {
    // Cleared first, so any sub-block other than 24, or any parameter outside 1 to 3, leaves an
    // empty string.
    macrostring = String.Empty;
    String suffix = String.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
    // The result is the prefix and the value only. For example, prefix M with Q 10 gives "M,10".
    if (subBlockNumber == 24)
    {
      switch(parameterNumber)
      {
        case 1:
        {
          macrostring = String.Format("{0},{1}",prefix,FBE_NODE_4_FCY);
        }
        break;
        case 2:
        {
          macrostring = String.Format("{0},{1}",prefix,FBE_NODE_4_Q);
        }
        break;
        case 3:
        {
          macrostring = String.Format("{0},{1}",prefix,FBE_NODE_4_DEPTH);
        }
        break;
      }
    }
  }

  public virtual void GetEPAPayloadLength(ref String payloadLength)
  {
    // Sums the fixed sizes 10 + 3 + 4 + 0, so the reported length is always 17.
    UInt32 payload = FBE_NODE_4_FCY_MaxParameterSize + FBE_NODE_4_Q_MaxParameterSize + FBE_NODE_4_DEPTH_MaxParameterSize + ID_MaxParameterSize;
    payloadLength = String.Format("{0}",payload);
  }

  public virtual void GetEPACommandPayload(ref string payload)
  {
    // Appends FCY, Q and DEPTH in parameter order. Each call passes C1Packet the field's maximum
    // size and the length of its current text. SetEPACommandPayload reads the values back in this
    // same order.
    payload += C1Packet.ConvertNumberToString(FBE_NODE_4_FCY,FBE_NODE_4_FCY_MaxParameterSize,FBE_NODE_4_FCY.ToString().Length);
    payload += C1Packet.ConvertNumberToString(FBE_NODE_4_Q,FBE_NODE_4_Q_MaxParameterSize,FBE_NODE_4_Q.ToString().Length);
    payload += C1Packet.ConvertNumberToString(FBE_NODE_4_DEPTH,FBE_NODE_4_DEPTH_MaxParameterSize,FBE_NODE_4_DEPTH.ToString().Length);
  }

  public virtual void SetEPACommandPayload(string payload)
  {
    // A single offset is passed by reference to each read in turn, so the reads must stay in the
    // order the payload was written.
    int offset = 0;
    FBE_NODE_4_FCY = C1Packet.ConvertStringToNumber(payload,ref offset,FBE_NODE_4_FCY_MaxParameterSize);
    // Parsed values go through the setters, so they are clamped and checked like any other
    // assignment. Convert.ToByte and Convert.ToInt16 throw OverflowException if a parsed number
    // falls outside their type.
    FBE_NODE_4_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref offset,FBE_NODE_4_Q_MaxParameterSize));
    FBE_NODE_4_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload,ref offset,FBE_NODE_4_DEPTH_MaxParameterSize));
  }

  public virtual void SetSendNotification(Boolean send = true)
  {
    // Setting this to false silences every setter, as well as SetValues and SetDefaultValues,
    // until it is set back to true.
    _SendNotification = send;
  }

  #region Protected Methods
  protected virtual void OnPropertyChanged(String name)
  {
    if (PropertyChanged != null && _SendNotification)
      PropertyChanged(this, new PropertyChangedEventArgs(name));
  }

  protected bool IsValidFBE_NODE_4_FCY(decimal fbe_node_4_fcy)
  {
    var isValid = true;
    // Works on the value times 1000 as a whole number, and Convert.ToInt64 rounds away any digits
    // past the third decimal. The range 20000 to 20000000 is 20 to 20000. That number must also be
    // a multiple of 10, so the value must be a multiple of 0.01, except exactly 20000.
    if(((Convert.ToInt64((fbe_node_4_fcy * 1000))) < (Convert.ToInt64(20000000 / 1000.0m))) ||
      ((Convert.ToInt64((fbe_node_4_fcy * 1000))) > (Convert.ToInt64(20000000000 / 1000.0m))))
    {
      isValid = false;
    }
    else if((20000000 / 1000.0m != fbe_node_4_fcy) &&
      (0 != (Convert.ToInt64((fbe_node_4_fcy * 1000))) % (Convert.ToInt64(10000 / 1000.0m))))
    {
      isValid = false;
    }
    return isValid;
  }

  protected bool IsValidFBE_NODE_4_Q(Byte fbe_node_4_q)
  {
    var isValid = true;
    // Accepts 5 to 10 in steps of 5 counted from 5, and 10 is also allowed outright. That leaves
    // only 5 and 10.
    if(fbe_node_4_q < 5 ||fbe_node_4_q > 10)
    {
      isValid = false;
    }
    else if(10 != fbe_node_4_q &&
      0 != (fbe_node_4_q - 5) % (5))
    {
      isValid = false;
    }
    return isValid;
  }

  protected bool IsValidFBE_NODE_4_DEPTH(Int16 fbe_node_4_depth)
  {
    var isValid = true;
    // Accepts -12 to -3 in steps of 3 counted from -12, with -3 also allowed outright. That gives
    // -12, -9, -6 and -3.
    if(fbe_node_4_depth < -12 ||fbe_node_4_depth > -3)
    {
      isValid = false;
    }
    else if(-3 != fbe_node_4_depth &&
      0 != (fbe_node_4_depth - -12) % (3))
    {
      isValid = false;
    }
    return isValid;
  }

  protected bool IsValidID(UInt32 id)
  {
    var isValid = true;
    if(id < 0 ||id > 4294967040)
    {
      isValid = false;
    }
    else if(4294967040 != id &&
      0 != id % 1)
    {
      isValid = false;
    }
    return isValid;
  }

  protected bool IsValidRmrLabel(String rmrlabel)
  {
    var isValid = true;
    if(null == rmrlabel || rmrlabel.Length < 0 || rmrlabel.Length > 255)
    {
      isValid = false;
    }
    return isValid;
  }

  protected bool IsValidRmrType(String rmrtype)
  {
    var isValid = true;
    if(null == rmrtype || rmrtype.Length < 0 || rmrtype.Length > 255)
    {
      isValid = false;
    }
    return isValid;
  }
  #endregion
}
