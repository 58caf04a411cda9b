/*
 * Keeps six settings of one processing node in a private struct: three numeric tuning values, a
 * numeric ID and two text labels. Each is exposed through a property whose setter clamps the input
 * to a fixed range, checks it against a step grid and stores it only if that check passes. Every
 * setter then raises PropertyChanged unless notifications were switched off with
 * SetSendNotification. Construction, copying and payload parsing all write through these setters.
 * The three tuning values are serialised under block number 31 as config lines, single macro
 * values or a command payload, and the payload is read in the same order it is written.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
  public class CTIMP013ProcessingFBE_NODE_11 : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing storage for every property. Equals and GetHashCode read these fields directly
    /// instead of going through the getters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP013ProcessingFBE_NODE_11
    {
      public decimal FBE_NODE_11_FCY;

      public byte FBE_NODE_11_Q;

      public short FBE_NODE_11_DEPTH;

      public uint ID;

      public string RmrLabel;

      public string RmrType;
    }

    protected List<XElement> _UnknownNodes = new List<XElement>();

    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Read by each setter and again by OnPropertyChanged, so turning it off suppresses every
    /// change event.
    /// </summary>
    protected bool _SendNotification = true;

    private STIMP013ProcessingFBE_NODE_11 _TIMP013ProcessingFBE_NODE_11;

    public decimal FBE_NODE_11_FCY
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY;
      }
      set
      {
        // A rejected value leaves the old one in place without any error. For example, 1000.005
        // clamps to itself, but 1000.005 × 1000 = 1000005 is not a multiple of 10, so the previous
        // value is kept.
        if (value != this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY)
        {
          decimal fbe_node_11_fcy = value;
          // Clamps to [20, 20000] before validation, so out-of-range input is pinned rather than
          // rejected. For example, 25000 becomes 20000, which passes the check and is stored.
          if (fbe_node_11_fcy > 20000.000M)
          {
            fbe_node_11_fcy = 20000.000M;
          }
          if (fbe_node_11_fcy < 20.000M)
          {
            fbe_node_11_fcy = 20.000M;
          }
          if (this.IsValidFBE_NODE_11_FCY(fbe_node_11_fcy))
          {
            this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY = fbe_node_11_fcy;
          }
        }
        // The event is raised even when the value was unchanged or rejected, so listeners cannot
        // take an event as proof that the value changed.
        if (this._SendNotification)
        {
          this.OnPropertyChanged("FBE_NODE_11_FCY");
        }
      }
    }

    public byte FBE_NODE_11_Q
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q;
      }
      set
      {
        if (value != this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q)
        {
          byte fbe_node_11_q = value;
          // After clamping to [5, 10], the check accepts only 5 and 10. Setting 7 clamps to 7,
          // fails the check, and leaves the previous value.
          if (fbe_node_11_q > 10)
          {
            fbe_node_11_q = 10;
          }
          if (fbe_node_11_q < 5)
          {
            fbe_node_11_q = 5;
          }
          if (this.IsValidFBE_NODE_11_Q(fbe_node_11_q))
          {
            this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q = fbe_node_11_q;
          }
        }
        if (this._SendNotification)
        {
          this.OnPropertyChanged("FBE_NODE_11_Q");
        }
      }
    }

    public short FBE_NODE_11_DEPTH
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH;
      }
      set
      {
        if (value != this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH)
        {
          short fbe_node_11_depth = value;
          // Clamps to [-12, -3]; the check then keeps only -12, -9, -6 and -3. For example, -20
          // becomes -12 and is stored, while -7 gives (-7 + 12) % 3 = 2 and is rejected.
          if (fbe_node_11_depth > -3)
          {
            fbe_node_11_depth = -3;
          }
          if (fbe_node_11_depth < -12)
          {
            fbe_node_11_depth = -12;
          }
          if (this.IsValidFBE_NODE_11_DEPTH(fbe_node_11_depth))
          {
            this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH = fbe_node_11_depth;
          }
        }
        if (this._SendNotification)
        {
          this.OnPropertyChanged("FBE_NODE_11_DEPTH");
        }
      }
    }

    public uint ID
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_11.ID;
      }
      set
      {
        if (value != this._TIMP013ProcessingFBE_NODE_11.ID)
        {
          uint id = value;
          // Values above 4294967040 are pinned to that bound. For example, 4294967295 is stored as
          // 4294967040.
          if (id > 4294967040U)
          {
            id = 4294967040U;
          }
          if (id < 0U)
          {
            id = 0;
          }
          if (this.IsValidID(id))
          {
            this._TIMP013ProcessingFBE_NODE_11.ID = id;
          }
        }
        if (this._SendNotification)
        {
          this.OnPropertyChanged("ID");
        }
      }
    }

    public string RmrLabel
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_11.RmrLabel;
      }
      set
      {
        if (value != this._TIMP013ProcessingFBE_NODE_11.RmrLabel)
        {
          string rmrlabel = value;
          // Strings are not clamped or truncated. A null value or one longer than 255 characters
          // is dropped, and the old text is kept.
          if (this.IsValidRmrLabel(rmrlabel))
          {
            this._TIMP013ProcessingFBE_NODE_11.RmrLabel = rmrlabel;
          }
        }
        if (this._SendNotification)
        {
          this.OnPropertyChanged("RmrLabel");
        }
      }
    }

    public string RmrType
    {
      get
      {
        return this._TIMP013ProcessingFBE_NODE_11.RmrType;
      }
      set
      {
        if (value != this._TIMP013ProcessingFBE_NODE_11.RmrType)
        {
          string rmrtype = value;
          if (this.IsValidRmrType(rmrtype))
          {
            this._TIMP013ProcessingFBE_NODE_11.RmrType = rmrtype;
          }
        }
        if (this._SendNotification)
        {
          this.OnPropertyChanged("RmrType");
        }
      }
    }

    /// <summary>
    /// The parameter numbers 1 to 3 are the same ones written by GetEPAConfigString and matched by
    /// GetEPAMacroString. The MaxParameterSize values set the field widths used by the payload
    /// methods.
    /// </summary>
    public static uint FBE_NODE_11_FCY_ParameterNumber
    {
      get
      {
        return 1U;
      }
    }

    public static uint FBE_NODE_11_FCY_MaxParameterSize
    {
      get
      {
        return 10U;
      }
    }

    public static uint FBE_NODE_11_FCY_PropertyID
    {
      get
      {
        return 776U;
      }
    }

    public static uint FBE_NODE_11_Q_ParameterNumber
    {
      get
      {
        return 2U;
      }
    }

    public static uint FBE_NODE_11_Q_MaxParameterSize
    {
      get
      {
        return 3U;
      }
    }

    public static uint FBE_NODE_11_Q_PropertyID
    {
      get
      {
        return 777U;
      }
    }

    public static uint FBE_NODE_11_DEPTH_ParameterNumber
    {
      get
      {
        return 3U;
      }
    }

    public static uint FBE_NODE_11_DEPTH_MaxParameterSize
    {
      get
      {
        return 4U;
      }
    }

    public static uint FBE_NODE_11_DEPTH_PropertyID
    {
      get
      {
        return 778U;
      }
    }

    public static uint ID_ParameterNumber
    {
      get
      {
        return 0U;
      }
    }

    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0U;
      }
    }

    public static uint ID_PropertyID
    {
      get
      {
        return 5480U;
      }
    }

    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0U;
      }
    }

    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0U;
      }
    }

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538U;
      }
    }

    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0U;
      }
    }

    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0U;
      }
    }

    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539U;
      }
    }

    public CTIMP013ProcessingFBE_NODE_11()
    {
      // Starting both strings as empty means GetHashCode never sees null on a freshly built
      // instance. The numeric fields start at zero until SetDefaultValues replaces them through
      // the setters.
      this._TIMP013ProcessingFBE_NODE_11.RmrLabel = string.Empty;
      this._TIMP013ProcessingFBE_NODE_11.RmrType = string.Empty;
      this.SetDefaultValues();
    }

    /// <summary>
    /// Defaults are applied first, then the source values are copied through the setters, so they
    /// are re-clamped and re-checked. A null source throws NullReferenceException.
    /// </summary>
    public CTIMP013ProcessingFBE_NODE_11(CTIMP013ProcessingFBE_NODE_11 timp013processingfbe_node_11) : this()
    {
      this.SetValues(timp013processingfbe_node_11);
    }

    ~CTIMP013ProcessingFBE_NODE_11()
    {
    }

    public void SetValues(CTIMP013ProcessingFBE_NODE_11 timp013processingfbe_node_11)
    {
      // Each assignment raises its own PropertyChanged event while notifications are on.
      this.FBE_NODE_11_FCY = timp013processingfbe_node_11.FBE_NODE_11_FCY;
      this.FBE_NODE_11_Q = timp013processingfbe_node_11.FBE_NODE_11_Q;
      this.FBE_NODE_11_DEPTH = timp013processingfbe_node_11.FBE_NODE_11_DEPTH;
      this.ID = timp013processingfbe_node_11.ID;
      this.RmrLabel = timp013processingfbe_node_11.RmrLabel;
      this.RmrType = timp013processingfbe_node_11.RmrType;
    }

    public virtual void SetDefaultValues()
    {
      // Each default lies on its grid: 1000.00 × 1000 = 1000000 is a multiple of 10, Q of 10 is
      // accepted, and -3 is accepted.
      this.FBE_NODE_11_FCY = 1000.00M;
      this.FBE_NODE_11_Q = 10;
      this.FBE_NODE_11_DEPTH = -3;
      this.ID = 0U;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    public override bool Equals(object other)
    {
      // Compares the stored struct fields, and decimal equality ignores scale, so 1000.00 and
      // 1000.000 count as equal.
      return other is CTIMP013ProcessingFBE_NODE_11 && this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY == ((CTIMP013ProcessingFBE_NODE_11) other)._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY && this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q == ((CTIMP013ProcessingFBE_NODE_11) other)._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q && this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH == ((CTIMP013ProcessingFBE_NODE_11) other)._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH && this._TIMP013ProcessingFBE_NODE_11.ID == ((CTIMP013ProcessingFBE_NODE_11) other)._TIMP013ProcessingFBE_NODE_11.ID && this._TIMP013ProcessingFBE_NODE_11.RmrLabel == ((CTIMP013ProcessingFBE_NODE_11) other)._TIMP013ProcessingFBE_NODE_11.RmrLabel && this._TIMP013ProcessingFBE_NODE_11.RmrType == ((CTIMP013ProcessingFBE_NODE_11) other)._TIMP013ProcessingFBE_NODE_11.RmrType;
    }

    /// <summary>
    /// The hash is built from the same six stored fields that Equals compares, so equal instances
    /// have equal hashes.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        // Uses the 17/31 multiply-and-add scheme inside unchecked, so overflow wraps instead of
        // throwing.
        int hash = 17;
        hash = hash * 31 + this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY.GetHashCode();
        hash = hash * 31 + this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q.GetHashCode();
        hash = hash * 31 + this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH.GetHashCode();
        hash = hash * 31 + this._TIMP013ProcessingFBE_NODE_11.ID.GetHashCode();
        hash = hash * 31 + this._TIMP013ProcessingFBE_NODE_11.RmrLabel.GetHashCode();
        hash = hash * 31 + this._TIMP013ProcessingFBE_NODE_11.RmrType.GetHashCode();
        return hash;
      }
    }

    public virtual bool IsValid()
    {
      return this.IsValidFBE_NODE_11_FCY(this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY) || this.IsValidFBE_NODE_11_Q(this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q) || this.IsValidFBE_NODE_11_DEPTH(this._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH) || this.IsValidID(this._TIMP013ProcessingFBE_NODE_11.ID) || this.IsValidRmrLabel(this._TIMP013ProcessingFBE_NODE_11.RmrLabel) || this.IsValidRmrType(this._TIMP013ProcessingFBE_NODE_11.RmrType);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the prefix "31,<ID>," and then appends the three tuning lines after it.
      string configBeginning = string.Format("{0},{1},", 31U, this.ID);
      this.GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends to configString, so callers can gather several blocks into one string. With
      // defaults and ID 0, the first line is "31,0,31,1,1000.00" followed by CRLF. Decimal keeps
      // its scale when formatted, so 1000.00 prints with two decimals.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 31U, 1U, this.FBE_NODE_11_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 31U, 2U, this.FBE_NODE_11_Q);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 31U, 3U, this.FBE_NODE_11_DEPTH);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString instead of appending, unlike GetEPAConfigString.
      configString = string.Format("{0},{1}", 31U, this.ID);
    }

    public virtual void GetEPAMacroString(
      string prefix,
      uint subBlockNumber,
      uint parameterNumber,
      ref string macrostring)
    {
      // Any block number other than 31, or any parameter number outside 1 to 3, leaves the result
      // empty. For example, prefix "P" with block 31 and parameter 2 gives "P,10" under defaults.
      macrostring = string.Empty;
      string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if ((int) subBlockNumber != 31)
        return;
      switch (parameterNumber)
      {
        case 1:
          macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_11_FCY);
          break;
        case 2:
          macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_11_Q);
          break;
        case 3:
          macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_11_DEPTH);
          break;
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the widths 10 + 3 + 4 + 0, so the reported length is "17".
      uint num = CTIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY_MaxParameterSize + CTIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q_MaxParameterSize + CTIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH_MaxParameterSize + CTIMP013ProcessingFBE_NODE_11.ID_MaxParameterSize;
      payloadLength = string.Format("{0}", num);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The appends run in the order FCY, Q, DEPTH, which is the order SetEPACommandPayload reads
      // them back. Each call gets the field's maximum width and the length of the value's current
      // text.
      payload += C1Packet.ConvertNumberToString(this.FBE_NODE_11_FCY, CTIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY_MaxParameterSize, this.FBE_NODE_11_FCY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.FBE_NODE_11_Q, CTIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q_MaxParameterSize, this.FBE_NODE_11_Q.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.FBE_NODE_11_DEPTH, CTIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH_MaxParameterSize, this.FBE_NODE_11_DEPTH.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      // A single shared index is passed by ref, so each read continues where the previous one
      // stopped. Reordering these three lines would misalign the fields.
      int payloadIndex = 0;
      this.FBE_NODE_11_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY_MaxParameterSize);
      // Convert.ToByte and Convert.ToInt16 throw OverflowException if the parsed number does not
      // fit. Values that do fit still go through the setters' clamp and grid check.
      this.FBE_NODE_11_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q_MaxParameterSize));
      this.FBE_NODE_11_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH_MaxParameterSize));
    }

    public virtual void SetSendNotification(bool send = true)
    {
      // Switching this off before bulk updates such as SetValues suppresses every per-property
      // event until it is switched back on.
      this._SendNotification = send;
    }

    protected bool IsValidFBE_NODE_11_FCY(decimal fbe_node_11_fcy)
    {
      bool flag = true;
      // Works in thousandths and requires a multiple of 10, so the grid is 0.01 between 20 and
      // 20000. Convert.ToInt64 rounds to the nearest integer, with ties going to even, before the
      // modulo is applied.
      if (Convert.ToInt64(fbe_node_11_fcy * 1000.000M) < Convert.ToInt64(20000 * 1.000M) || Convert.ToInt64(fbe_node_11_fcy * 1000.000M) > Convert.ToInt64(20000000 * 1.000M))
        flag = false;
      else if (Convert.ToInt64(fbe_node_11_fcy * 1000.000M) % Convert.ToInt64(10 * 1.000M) != 0L && fbe_node_11_fcy != 20000.000M)
        flag = false;
      return flag;
    }

    protected bool IsValidFBE_NODE_11_Q(byte fbe_node_11_q)
    {
      bool flag = true;
      if (fbe_node_11_q < 5 || fbe_node_11_q > 10)
        flag = false;
      else if ((fbe_node_11_q - 5) % 5 != 0 && fbe_node_11_q != 10)
        flag = false;
      return flag;
    }

    protected bool IsValidFBE_NODE_11_DEPTH(short fbe_node_11_depth)
    {
      bool flag = true;
      // The value must lie in [-12, -3] and be a multiple of 3 above -12.
      if (fbe_node_11_depth < -12 || fbe_node_11_depth > -3)
        flag = false;
      else if ((fbe_node_11_depth - -12) % 3 != 0 && fbe_node_11_depth != -3)
        flag = false;
      return flag;
    }

    protected bool IsValidID(uint id)
    {
      bool flag = true;
      if (id < 0U || id > 4294967040U)
        flag = false;
      else if (id % 1U != 0U && id != 4294967040U)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool flag = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool flag = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        flag = false;
      return flag;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Checks _SendNotification again here, so protected callers in subclasses also respect the
      // switch.
      if (this.PropertyChanged == null || !this._SendNotification)
        return;
      this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
  }
}
