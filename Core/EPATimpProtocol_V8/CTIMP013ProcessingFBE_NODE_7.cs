/*
 * Holds one node's settings (FCY, Q, DEPTH, ID and two strings) in a private struct and exposes
 * each one as a property. Each setter clamps the new value, validates it, stores it and then
 * raises PropertyChanged. The values are written out in EPA text forms: config lines tagged with
 * block 27 and parameter numbers 1–3, single-value macro strings, and fixed-width command payloads
 * built through C1Packet. SetEPACommandPayload reads a payload back in the same field order. The
 * _SendNotification flag controls whether events are raised, and is checked both in the setters
 * and in OnPropertyChanged.
 */
using EPATimpProtocol_V8;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

#nullable disable
namespace EPATimpProtocol_V8
{
  public class CTIMP013ProcessingFBE_NODE_7 : INotifyPropertyChanged
  {
    /// <summary>
    /// Single backing value that every property reads and writes; Equals compares its fields
    /// directly.
    /// </summary>
    private CTIMP013ProcessingFBE_NODE_7.STIMP013ProcessingFBE_NODE_7 _TIMP013ProcessingFBE_NODE_7;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, setters still store values but no PropertyChanged event is raised.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// Both strings start empty rather than null. SetDefaultValues then assigns every default
    /// through the property setters, so defaults are clamped and validated like any other
    /// assignment.
    /// </summary>
    public CTIMP013ProcessingFBE_NODE_7()
    {
      this._TIMP013ProcessingFBE_NODE_7.RmrLabel = string.Empty;
      this._TIMP013ProcessingFBE_NODE_7.RmrType = string.Empty;
      this.SetDefaultValues();
    }

    /// <summary>
    /// Runs the defaults first, then copies each property through its setter. The source is
    /// dereferenced, so it must not be null.
    /// </summary>
    public CTIMP013ProcessingFBE_NODE_7(CTIMP013ProcessingFBE_NODE_7 timp013processingfbe_node_7)
      : this()
    {
      this.SetValues(timp013processingfbe_node_7);
    }

    ~CTIMP013ProcessingFBE_NODE_7()
    {
    }

    public decimal FBE_NODE_7_FCY
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY;
      }
      set
      {
        // Clamping and validation run only when the value differs. A value that fails validation
        // is dropped and the old one kept: 1000.005 scales to 1000005 thousandths, which is not a
        // multiple of 10, so it is rejected.
        if (value != this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY)
        {
          decimal num = value;
          if (num > 20000.000M)
            num = 20000.000M;
          if (num < 20.000M)
            num = 20.000M;
          if (this.IsValidFBE_NODE_7_FCY(num))
            this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY = num;
        }
        // The notification is raised even when the value was unchanged or rejected.
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (FBE_NODE_7_FCY));
      }
    }

    public byte FBE_NODE_7_Q
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q;
      }
      set
      {
        if (value != this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q)
        {
          byte num = value;
          // Clamps to 5..10. IsValidFBE_NODE_7_Q then admits only 5 and 10, so 7 is rejected and
          // the previous value stays.
          if (num > 10)
            num = 10;
          if (num < 5)
            num = 5;
          if (this.IsValidFBE_NODE_7_Q(num))
            this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q = num;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (FBE_NODE_7_Q));
      }
    }

    public short FBE_NODE_7_DEPTH
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH;
      }
      set
      {
        if (value != this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH)
        {
          short num = value;
          // Clamps to -12..-3. Validation then admits only steps of 3 from -12, so -7 gives
          // (-7+12)%3 = 2 and is rejected.
          if (num > -3)
            num = -3;
          if (num < -12)
            num = -12;
          if (this.IsValidFBE_NODE_7_DEPTH(num))
            this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH = num;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (FBE_NODE_7_DEPTH));
      }
    }

    public uint ID
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_7.ID;
      }
      set
      {
        // Comparing the int casts gives the same bit-for-bit result as comparing the uints. Values
        // above 4294967040 are clamped down to that bound.
        if ((int) value != (int) this._TIMP013ProcessingFBE_NODE_7.ID)
        {
          uint num = value;
          if (num > 4294967040U)
            num = 4294967040U;
          if (num < 0U)
            num = 0U;
          if (this.IsValidID(num))
            this._TIMP013ProcessingFBE_NODE_7.ID = num;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (ID));
      }
    }

    public string RmrLabel
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_7.RmrLabel;
      }
      set
      {
        // Strings are not clamped. A null value or one longer than 255 characters fails
        // IsValidRmrLabel and leaves the stored value unchanged.
        if (value != this._TIMP013ProcessingFBE_NODE_7.RmrLabel)
        {
          string rmrlabel = value;
          if (this.IsValidRmrLabel(rmrlabel))
            this._TIMP013ProcessingFBE_NODE_7.RmrLabel = rmrlabel;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (RmrLabel));
      }
    }

    public string RmrType
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_7.RmrType;
      }
      set
      {
        if (value != this._TIMP013ProcessingFBE_NODE_7.RmrType)
        {
          string rmrtype = value;
          if (this.IsValidRmrType(rmrtype))
            this._TIMP013ProcessingFBE_NODE_7.RmrType = rmrtype;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (RmrType));
      }
    }

    /// <summary>
    /// ParameterNumber values 1–3 match the parameter indices written in config and macro strings.
    /// MaxParameterSize is each field's width in the command payload; ID and the strings have 0 and
    /// are not part of the payload.
    /// </summary>
    public static uint FBE_NODE_7_FCY_ParameterNumber => 1;

    public static uint FBE_NODE_7_FCY_MaxParameterSize => 10;

    public static uint FBE_NODE_7_FCY_PropertyID => 764;

    public static uint FBE_NODE_7_Q_ParameterNumber => 2;

    public static uint FBE_NODE_7_Q_MaxParameterSize => 3;

    public static uint FBE_NODE_7_Q_PropertyID => 765;

    public static uint FBE_NODE_7_DEPTH_ParameterNumber => 3;

    public static uint FBE_NODE_7_DEPTH_MaxParameterSize => 4;

    public static uint FBE_NODE_7_DEPTH_PropertyID => 766;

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
    /// 1000.00 passes validation because it is 1000000 thousandths, a multiple of 10. 10 and -3 sit
    /// at the top of their ranges.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.FBE_NODE_7_FCY = 1000.00M;
      this.FBE_NODE_7_Q = 10;
      this.FBE_NODE_7_DEPTH = -3;
      this.ID = 0U;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    /// <summary>
    /// Copies through the setters, so the target's clamping and validation apply and one event
    /// fires per property when notifications are on.
    /// </summary>
    public void SetValues(CTIMP013ProcessingFBE_NODE_7 timp013processingfbe_node_7)
    {
      this.FBE_NODE_7_FCY = timp013processingfbe_node_7.FBE_NODE_7_FCY;
      this.FBE_NODE_7_Q = timp013processingfbe_node_7.FBE_NODE_7_Q;
      this.FBE_NODE_7_DEPTH = timp013processingfbe_node_7.FBE_NODE_7_DEPTH;
      this.ID = timp013processingfbe_node_7.ID;
      this.RmrLabel = timp013processingfbe_node_7.RmrLabel;
      this.RmrType = timp013processingfbe_node_7.RmrType;
    }

    public override bool Equals(object other)
    {
      return other is CTIMP013ProcessingFBE_NODE_7 && this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY == ((CTIMP013ProcessingFBE_NODE_7) other)._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY && this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q == ((CTIMP013ProcessingFBE_NODE_7) other)._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q && this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH == ((CTIMP013ProcessingFBE_NODE_7) other)._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH && (int) this._TIMP013ProcessingFBE_NODE_7.ID == (int) ((CTIMP013ProcessingFBE_NODE_7) other)._TIMP013ProcessingFBE_NODE_7.ID && this._TIMP013ProcessingFBE_NODE_7.RmrLabel == ((CTIMP013ProcessingFBE_NODE_7) other)._TIMP013ProcessingFBE_NODE_7.RmrLabel && this._TIMP013ProcessingFBE_NODE_7.RmrType == ((CTIMP013ProcessingFBE_NODE_7) other)._TIMP013ProcessingFBE_NODE_7.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      // Returns true as soon as any one field passes its check, because the checks are joined with
      // OR.
      return this.IsValidFBE_NODE_7_FCY(this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY) || this.IsValidFBE_NODE_7_Q(this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q) || this.IsValidFBE_NODE_7_DEPTH(this._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH) || this.IsValidID(this._TIMP013ProcessingFBE_NODE_7.ID) || this.IsValidRmrLabel(this._TIMP013ProcessingFBE_NODE_7.RmrLabel) || this.IsValidRmrType(this._TIMP013ProcessingFBE_NODE_7.RmrType);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Prefix is "27,<ID>,". With ID 5 and the defaults, the first line produced is
      // "27,5,27,1,1000.00".
      string configBeginning = string.Format("{0},{1},", (ushort) 27, this.ID);
      this.GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends three CRLF-terminated lines, one each for parameters 1, 2 and 3. Existing content in
    /// configString is kept.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 27, (ushort) 1, this.FBE_NODE_7_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 27, (ushort) 2, this.FBE_NODE_7_Q);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 27, (ushort) 3, this.FBE_NODE_7_DEPTH);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString instead of appending to it.
      configString = string.Format("{0},{1}", (ushort) 27, this.ID);
    }

    public virtual void GetEPAMacroString(
      string prefix,
      uint subBlockNumber,
      uint parameterNumber,
      ref string macrostring)
    {
      // The result stays empty unless the block is 27 and the parameter is 1–3. For example,
      // prefix "P", block 27, parameter 2 gives "P,10" with defaults.
      macrostring = string.Empty;
      string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if ((int) subBlockNumber != 27)
        return;
      switch (parameterNumber)
      {
        case 1:
          macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_7_FCY);
          break;
        case 2:
          macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_7_Q);
          break;
        case 3:
          macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_7_DEPTH);
          break;
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the field widths 10 + 3 + 4 + 0, so the result is "17".
      payloadLength = string.Format("{0}", (uint) ((int) CTIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY_MaxParameterSize + (int) CTIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q_MaxParameterSize + (int) CTIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH_MaxParameterSize + (int) CTIMP013ProcessingFBE_NODE_7.ID_MaxParameterSize));
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Fields are appended in the order FCY, Q, DEPTH, each at its fixed width.
      // SetEPACommandPayload reads them back in this same order, so the two must change together.
      payload = payload + C1Packet.ConvertNumberToString(this.FBE_NODE_7_FCY, CTIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY_MaxParameterSize, this.FBE_NODE_7_FCY.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(this.FBE_NODE_7_Q, CTIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q_MaxParameterSize, this.FBE_NODE_7_Q.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(this.FBE_NODE_7_DEPTH, CTIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH_MaxParameterSize, this.FBE_NODE_7_DEPTH.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      // ConvertStringToNumber advances position past each field, so the widths and order must
      // match GetEPACommandPayload. Convert.ToByte and Convert.ToInt16 throw OverflowException
      // before any clamping if a parsed number does not fit the type.
      int position = 0;
      this.FBE_NODE_7_FCY = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY_MaxParameterSize);
      this.FBE_NODE_7_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q_MaxParameterSize));
      this.FBE_NODE_7_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH_MaxParameterSize));
    }

    /// <summary>
    /// Passing no argument turns notifications back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      this._SendNotification = send;
    }

    protected bool IsValidFBE_NODE_7_FCY(decimal fbe_node_7_fcy)
    {
      bool flag = true;
      // Works in integer thousandths: the range is 20000..20000000 (20 to 20000) and the step is
      // 10 thousandths (0.01). Because Convert.ToInt64 rounds, 20.0001 becomes 20000 and passes.
      if (Convert.ToInt64(fbe_node_7_fcy * 1000M) < Convert.ToInt64(20000.000M) || Convert.ToInt64(fbe_node_7_fcy * 1000M) > Convert.ToInt64(20000000.000M))
        flag = false;
      else if (Convert.ToInt64(fbe_node_7_fcy * 1000M) % Convert.ToInt64(10.000M) != 0L && fbe_node_7_fcy != 20000.000M)
        flag = false;
      return flag;
    }

    protected bool IsValidFBE_NODE_7_Q(byte fbe_node_7_q)
    {
      bool flag = true;
      // The range is 5..10 with steps of 5 from 5, so only 5 and 10 are valid.
      if (fbe_node_7_q < 5 || fbe_node_7_q > 10)
        flag = false;
      else if ((fbe_node_7_q - 5) % 5 != 0 && fbe_node_7_q != 10)
        flag = false;
      return flag;
    }

    protected bool IsValidFBE_NODE_7_DEPTH(short fbe_node_7_depth)
    {
      bool flag = true;
      // Valid values are -12, -9, -6 and -3.
      if (fbe_node_7_depth < -12 || fbe_node_7_depth > -3)
        flag = false;
      else if ((fbe_node_7_depth - -12) % 3 != 0 && fbe_node_7_depth != -3)
        flag = false;
      return flag;
    }

    protected bool IsValidID(uint id)
    {
      bool flag = true;
      // Any uint up to 4294967040 is accepted, since every integer is a multiple of 1.
      if (id < 0U || id > 4294967040U)
        flag = false;
      else if (id % 1U != 0U && id != 4294967040U)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool flag = true;
      // Empty strings are valid; only null or more than 255 characters fails.
      if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > (long) byte.MaxValue)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool flag = true;
      // Same rule as RmrLabel: null or more than 255 characters fails.
      if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > (long) byte.MaxValue)
        flag = false;
      return flag;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Raises nothing when there are no subscribers or when notifications are switched off.
      if (this.PropertyChanged == null || !this._SendNotification)
        return;
      this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// Fields are laid out in declaration order with 1-byte packing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP013ProcessingFBE_NODE_7
    {
      public decimal FBE_NODE_7_FCY;
      public byte FBE_NODE_7_Q;
      public short FBE_NODE_7_DEPTH;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
  }
}
