/*
 * Holds a settings record with three numeric parameters (FCY, Q, DEPTH), an ID and two text
 * fields, and raises PropertyChanged so it can be data-bound. Values live in one private struct.
 * Each property setter clamps the incoming value to a range, checks it against that field's step
 * rule, stores it only if the check passes, and then raises PropertyChanged. The same values are
 * written out as config lines, macro strings and a fixed-width command payload, and
 * SetEPACommandPayload reads them back in the same order GetEPACommandPayload writes them. Both
 * constructors seed defaults through the setters; the copy constructor then copies the source's
 * values through the setters too.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8;

public class CTIMP018ProcessingFBE_NODE_7 : INotifyPropertyChanged
{
    /// <summary>
    /// Backing store for every property. Getters read it and setters write to it only after
    /// clamping and validation. Equals and IsValid read it directly, bypassing the properties.
    /// </summary>
    private CTIMP018ProcessingFBE_NODE_7.STIMP018ProcessingFBE_NODE_7 _TIMP018ProcessingFBE_NODE_7;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, setters still store values but no PropertyChanged event is raised. It is toggled
    /// only through SetSendNotification.
    /// </summary>
    protected bool _SendNotification = true;

    public CTIMP018ProcessingFBE_NODE_7()
    {
      // The struct's string fields start as null. These lines give them empty text before
      // SetDefaultValues runs the setters.
      this._TIMP018ProcessingFBE_NODE_7.RmrLabel = string.Empty;
      this._TIMP018ProcessingFBE_NODE_7.RmrType = string.Empty;
      this.SetDefaultValues();
    }

    public CTIMP018ProcessingFBE_NODE_7(CTIMP018ProcessingFBE_NODE_7 timp018processingfbe_node_7)
      : this()
    {
      this.SetValues(timp018processingfbe_node_7);
    }

    ~CTIMP018ProcessingFBE_NODE_7()
    {
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    public decimal TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY
    {
      get => this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY;
      set
      {
        if (value != this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY)
        {
          decimal timP018ProcessingFbeNode7FbeNode7Fcy = value;
          // d1 is 20000.000 and d2 is 20.000, so the value is first clamped to [20, 20000]. For
          // example, 50000 becomes 20000 and 5 becomes 20. A clamped value keeps scale 3 and is
          // later formatted as "20000.000".
          decimal d1 = new decimal(20000000, 0, 0, false, 3);
          if (timP018ProcessingFbeNode7FbeNode7Fcy > d1)
            timP018ProcessingFbeNode7FbeNode7Fcy = new decimal(20000000, 0, 0, false, 3);
          decimal d2 = new decimal(20000, 0, 0, false, 3);
          if (timP018ProcessingFbeNode7FbeNode7Fcy < d2)
            timP018ProcessingFbeNode7FbeNode7Fcy = new decimal(20000, 0, 0, false, 3);
          // Clamping cannot fail the range check, but the step check can still reject a value that
          // is not a multiple of 0.01, such as 20.005. In that case the previous value stays.
          if (this.IsValidTIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY(timP018ProcessingFbeNode7FbeNode7Fcy))
            this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY = timP018ProcessingFbeNode7FbeNode7Fcy;
        }
        // The event is raised whenever notifications are on, even when the value was unchanged or
        // rejected. Listeners must re-read the property rather than assume it took the assigned
        // value.
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY));
      }
    }

    /// <summary>
    /// The parameter number 1 is the code written for FCY in the config lines and matched in
    /// GetEPAMacroString. The max size 10 is passed to C1Packet when encoding and decoding, and is
    /// summed in GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY_ParameterNumber => 1;

    public static uint TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize => 10;

    public static uint TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY_PropertyID => 1295;

    public byte TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q
    {
      get => this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q;
      set
      {
        if (value != this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q)
        {
          byte timp018ProcessingFbeNode7FbeNode7Q = value;
          // Q is clamped to [5, 10], but its validator accepts only 5 and 10. Assigning 7 keeps 7
          // after clamping, the check rejects it, and the old value remains.
          if (timp018ProcessingFbeNode7FbeNode7Q > 10)
            timp018ProcessingFbeNode7FbeNode7Q = 10;
          if (timp018ProcessingFbeNode7FbeNode7Q < 5)
            timp018ProcessingFbeNode7FbeNode7Q = 5;
          if (this.IsValidTIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q(timp018ProcessingFbeNode7FbeNode7Q))
            this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q = timp018ProcessingFbeNode7FbeNode7Q;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q));
      }
    }

    public static uint TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q_ParameterNumber => 2;

    public static uint TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize => 3;

    public static uint TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q_PropertyID => 1296;

    public short TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH
    {
      get => this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH;
      set
      {
        if (value != this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH)
        {
          short mgFbeNode7FbeNode7Depth = value;
          // Because the range is negative, any value above -3 (for example 0) becomes -3, and
          // anything below -12 becomes -12. The validator then accepts only -12, -9, -6 and -3, so
          // -5 is rejected.
          if (mgFbeNode7FbeNode7Depth > -3)
            mgFbeNode7FbeNode7Depth = -3;
          if (mgFbeNode7FbeNode7Depth < -12)
            mgFbeNode7FbeNode7Depth = -12;
          if (this.IsValidTIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH(mgFbeNode7FbeNode7Depth))
            this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = mgFbeNode7FbeNode7Depth;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH));
      }
    }

    public static uint TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_ParameterNumber => 3;

    public static uint TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize => 4;

    public static uint TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_PropertyID => 1297;

    public uint ID
    {
      get => this._TIMP018ProcessingFBE_NODE_7.ID;
      set
      {
        if (value != this._TIMP018ProcessingFBE_NODE_7.ID)
        {
          uint id = value;
          // Values above 4294967040 are clamped down to it; for example, uint.MaxValue is stored
          // as 4294967040.
          if (id > 4294967040U)
            id = 4294967040U;
          if (id < 0U)
            id = 0U;
          if (this.IsValidID(id))
            this._TIMP018ProcessingFBE_NODE_7.ID = id;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (ID));
      }
    }

    /// <summary>
    /// The ID and the two text fields have parameter number 0 and max size 0. They are not written
    /// into the command payload and add nothing to the payload length.
    /// </summary>
    public static uint ID_ParameterNumber => 0;

    public static uint ID_MaxParameterSize => 0;

    public static uint ID_PropertyID => 5480;

    public string RmrLabel
    {
      get => this._TIMP018ProcessingFBE_NODE_7.RmrLabel;
      set
      {
        if (value != this._TIMP018ProcessingFBE_NODE_7.RmrLabel)
        {
          string rmrLabel = value;
          // Strings are not trimmed or clamped. A null value or text longer than 255 characters is
          // rejected and the old text kept, while empty text is accepted.
          if (this.IsValidRmrLabel(rmrLabel))
            this._TIMP018ProcessingFBE_NODE_7.RmrLabel = rmrLabel;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (RmrLabel));
      }
    }

    public static uint RmrLabel_ParameterNumber => 0;

    public static uint RmrLabel_MaxParameterSize => 0;

    public static uint RmrLabel_PropertyID => 65538;

    public string RmrType
    {
      get => this._TIMP018ProcessingFBE_NODE_7.RmrType;
      set
      {
        if (value != this._TIMP018ProcessingFBE_NODE_7.RmrType)
        {
          string rmrType = value;
          if (this.IsValidRmrType(rmrType))
            this._TIMP018ProcessingFBE_NODE_7.RmrType = rmrType;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (RmrType));
      }
    }

    public static uint RmrType_ParameterNumber => 0;

    public static uint RmrType_MaxParameterSize => 0;

    public static uint RmrType_PropertyID => 65539;

    public virtual void SetDefaultValues()
    {
      // 1000.00 (100000 with scale 2). The struct starts at zero, so each numeric setter sees a
      // change and stores its default: FCY 1000.00, Q 10 and DEPTH -3. ID 0 already equals the
      // struct's default.
      this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY = new decimal(100000, 0, 0, false, 2);
      this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q = 10;
      this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = -3;
      this.ID = 0U;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    public void SetValues(CTIMP018ProcessingFBE_NODE_7 timp018processingfbe_node_7)
    {
      // Copying goes through the setters, so each value is clamped and validated again and, when
      // notifications are on, one PropertyChanged event is raised per field.
      this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY = timp018processingfbe_node_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY;
      this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q = timp018processingfbe_node_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q;
      this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = timp018processingfbe_node_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH;
      this.ID = timp018processingfbe_node_7.ID;
      this.RmrLabel = timp018processingfbe_node_7.RmrLabel;
      this.RmrType = timp018processingfbe_node_7.RmrType;
    }

    public override bool Equals(object other)
    {
      // Compares backing fields directly rather than through the properties. The int casts on ID
      // compare the same bit patterns, so they decide equality exactly as a uint comparison would.
      return other is CTIMP018ProcessingFBE_NODE_7 && (this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY == ((CTIMP018ProcessingFBE_NODE_7) other)._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY && this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q == ((CTIMP018ProcessingFBE_NODE_7) other)._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q && this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH == ((CTIMP018ProcessingFBE_NODE_7) other)._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH && (int) this._TIMP018ProcessingFBE_NODE_7.ID == (int) ((CTIMP018ProcessingFBE_NODE_7) other)._TIMP018ProcessingFBE_NODE_7.ID && this._TIMP018ProcessingFBE_NODE_7.RmrLabel == ((CTIMP018ProcessingFBE_NODE_7) other)._TIMP018ProcessingFBE_NODE_7.RmrLabel && this._TIMP018ProcessingFBE_NODE_7.RmrType == ((CTIMP018ProcessingFBE_NODE_7) other)._TIMP018ProcessingFBE_NODE_7.RmrType);
    }

    public override int GetHashCode() => base.GetHashCode();

    public virtual bool IsValid()
    {
      // The checks are joined with OR, so a single passing field is enough for the record to count
      // as valid.
      return this.IsValidTIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY(this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY) || this.IsValidTIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q(this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q) || this.IsValidTIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH(this._TIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH) || this.IsValidID(this._TIMP018ProcessingFBE_NODE_7.ID) || this.IsValidRmrLabel(this._TIMP018ProcessingFBE_NODE_7.RmrLabel) || this.IsValidRmrType(this._TIMP018ProcessingFBE_NODE_7.RmrType);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the line prefix from block code 27 and the ID; for example, ID 5 gives "27,5,".
      string configBeginning = string.Format("{0},{1},", (ushort) 27, this.ID);
      this.GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends to configString instead of replacing it. With ID 5 and the defaults, the first
      // line is "27,5,27,1,1000.00" followed by CRLF. The numbers use the current culture's
      // formatting.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 27, (ushort) 1, this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 27, (ushort) 2, this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 27, (ushort) 3, this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString instead of appending to it, giving just "27,{ID}".
      configString = string.Format("{0},{1}", (ushort) 27, this.ID);
    }

    public virtual void GetEPAMacroString(
      string prefix,
      uint subBlockNumber,
      uint parameterNumber,
      ref string macrostring)
    {
      // Cleared first, so a block other than 27 or an unknown parameter number returns empty text.
      macrostring = string.Empty;
      string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber != 27U)
        return;
      switch (parameterNumber)
      {
        case 1:
          // Produces "prefix,value"; for example, prefix "M" with parameter 2 and Q 10 gives
          // "M,10". Parameter numbers 1 to 3 match the _ParameterNumber statics.
          macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY);
          break;
        case 2:
          macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q);
          break;
        case 3:
          macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH);
          break;
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // The sum is 10 + 3 + 4 + 0 = 17, so payloadLength becomes "17". The text fields are not
      // counted.
      uint num = CTIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize + CTIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize + CTIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize + CTIMP018ProcessingFBE_NODE_7.ID_MaxParameterSize;
      payloadLength = string.Format("{0}", num);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Fields are appended in the order FCY, Q, DEPTH, which SetEPACommandPayload must read back
      // in the same order. The third argument is the length of the value's text; for example,
      // 1000.00 gives 7.
      payload += C1Packet.ConvertNumberToString(this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY, CTIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize, this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q, CTIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize, this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH, CTIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize, this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      // startIndex is shared by reference across the three reads, so each read continues where the
      // previous one stopped. Decoded values go through the setters, so out-of-range values are
      // clamped and off-step values leave the prior value in place.
      int startIndex = 0;
      this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize);
      this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize));
      this.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018ProcessingFBE_NODE_7.TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize));
    }

    /// <summary>
    /// Turning notifications back on raises no catch-up event for changes made while they were off.
    /// </summary>
    public virtual void SetSendNotification(bool send = true) => this._SendNotification = send;

    protected virtual void OnPropertyChanged(string name)
    {
      // Also checks the flag here, so a call that does not come through a setter still honours a
      // disabled flag. Nothing is raised when there are no subscribers.
      if (this.PropertyChanged == null || !this._SendNotification)
        return;
      this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    protected bool IsValidTIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY(
      decimal timp018processingfbe_node_7_fbe_node_7_fcy)
    {
      bool flag = true;
      // FCY is scaled by 1000 and rounded to an Int64, then checked against 20000 and 20000000,
      // which means FCY must lie in [20, 20000]. The step check uses 10 in scaled units, which is
      // 0.01. For example, 1000.00 gives 1000000 and passes, while 20.005 gives 20005 and fails.
      // Because of rounding to the nearest integer, 20.0004 gives 20000 and passes.
      if (System.Convert.ToInt64(timp018processingfbe_node_7_fbe_node_7_fcy * new decimal(1000)) < System.Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)) || System.Convert.ToInt64(timp018processingfbe_node_7_fbe_node_7_fcy * new decimal(1000)) > System.Convert.ToInt64(new decimal(-1474836480, 4, 0, false, 3)))
        flag = false;
      else if (System.Convert.ToInt64(timp018processingfbe_node_7_fbe_node_7_fcy * new decimal(1000)) % System.Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0L && timp018processingfbe_node_7_fbe_node_7_fcy != new decimal(20000000, 0, 0, false, 3))
        flag = false;
      return flag;
    }

    protected bool IsValidTIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q(
      byte timp018processingfbe_node_7_fbe_node_7_q)
    {
      bool flag = true;
      // Offsets from 5 must be multiples of 5, so within the range only 5 and 10 pass.
      if (timp018processingfbe_node_7_fbe_node_7_q < 5 || timp018processingfbe_node_7_fbe_node_7_q > 10)
        flag = false;
      else if ((timp018processingfbe_node_7_fbe_node_7_q - 5) % 5 != 0 && timp018processingfbe_node_7_fbe_node_7_q != 10)
        flag = false;
      return flag;
    }

    protected bool IsValidTIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH(
      short timp018processingfbe_node_7_fbe_node_7_depth)
    {
      bool flag = true;
      // Offsets from -12 must be multiples of 3: -12, -9, -6 and -3 pass, while -4 (offset 8)
      // fails.
      if (timp018processingfbe_node_7_fbe_node_7_depth < -12 || timp018processingfbe_node_7_fbe_node_7_depth > -3)
        flag = false;
      else if ((timp018processingfbe_node_7_fbe_node_7_depth - -12) % 3 != 0 && timp018processingfbe_node_7_fbe_node_7_depth != -3)
        flag = false;
      return flag;
    }

    protected bool IsValidID(uint id)
    {
      bool flag = true;
      // Any ID up to 4294967040 passes, since every integer is a multiple of 1.
      if (id < 0U || id > 4294967040U)
        flag = false;
      else if (id % 1U != 0U && id != 4294967040U)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool flag = true;
      // Rejects null and text longer than 255 characters. Empty text passes.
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

    /// <summary>
    /// Sequential layout with 1-byte packing. The string fields hold references to the text rather
    /// than inline characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP018ProcessingFBE_NODE_7
    {
      public decimal TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_FCY;
      public byte TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_Q;
      public short TIMP018ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
  }
