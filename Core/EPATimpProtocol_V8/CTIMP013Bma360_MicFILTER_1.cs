/*
 * Holds the settings of one filter block as a bindable object and converts them to and from the
 * text formats of a packet protocol. Every value lives in one private struct. Each public setter
 * clamps numbers, runs the matching IsValid check, stores the value only if it passes, and then
 * raises PropertyChanged unless notifications are off. Static ParameterNumber, MaxParameterSize
 * and PropertyID members describe each value, and the same numbers and widths reappear as literals
 * in the config, macro and payload methods, so they must change together. GetEPACommandPayload
 * writes a fixed-width payload that SetEPACommandPayload reads back in the same field order.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

#nullable disable

namespace EPATimpProtocol_V8
{
  public class CTIMP013Bma360_MicFILTER_1 : INotifyPropertyChanged
  {
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gates PropertyChanged. Both the setters and OnPropertyChanged check it, so
    /// SetSendNotification(false) silences every setter, including SetDefaultValues and SetValues,
    /// until it is switched back on.
    /// </summary>
    protected bool _SendNotification = true;
    /// <summary>
    /// Backing store for every public property. Equals and IsValid read this struct directly rather
    /// than through the getters. Until the constructor runs, its string members are null.
    /// </summary>
    private CTIMP013Bma360_MicFILTER_1.STIMP013Bma360_MicFILTER_1 _TIMP013Bma360_MicFILTER_1;

    public CTIMP013Bma360_MicFILTER_1()
    {
      // The strings start as empty instead of the struct's default null. The later
      // SetDefaultValues call then finds "" equal to the stored value, so it skips validation and
      // only raises notifications. No handler can be attached yet, so those notifications reach no
      // one.
      this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY = string.Empty;
      this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN = string.Empty;
      this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE = string.Empty;
      this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT = string.Empty;
      this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW = string.Empty;
      this._TIMP013Bma360_MicFILTER_1.RmrLabel = string.Empty;
      this._TIMP013Bma360_MicFILTER_1.RmrType = string.Empty;
      // Runs through the public setters, so defaults pass the same clamping and validation as any
      // other assignment.
      this.SetDefaultValues();
    }

    public CTIMP013Bma360_MicFILTER_1(CTIMP013Bma360_MicFILTER_1 timp013bma360_micfilter_1)
      : this()
    {
      // Copies field by field through the setters after the defaults are set, so each copied value
      // is clamped and validated again. A null argument makes SetValues throw a
      // NullReferenceException.
      this.SetValues(timp013bma360_micfilter_1);
    }

    ~CTIMP013Bma360_MicFILTER_1()
    {
    }

    public byte TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE
    {
      get => this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE;
      set
      {
        // An equal value skips the store. PropertyChanged is still raised below, so each
        // assignment notifies, even one that changes nothing.
        if (value != this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE)
        {
          byte temp = value;
          // Values above 11 are clamped rather than rejected: assigning 200 stores 11.
          if (temp > 11)
            temp = 11;
          if (temp < 0)
            temp = 0;
          // The value is stored only when the validator accepts it. A rejected value leaves the
          // old one in place, but the notification below still fires.
          if (this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_TYPE(temp))
            this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE = temp;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE));
      }
    }

    public string TIMP013Bma360_MicFILTER_1_FILTER_1_FCY
    {
      get => this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY;
      set
      {
        if (value != this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY)
        {
          string temp = value;
          // Strings are not clamped. A null value or one longer than 10 characters fails
          // IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_FCY and is silently dropped. This cap keeps
          // the value within the 10-character payload slot.
          if (this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_FCY(temp))
            this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY = temp;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (TIMP013Bma360_MicFILTER_1_FILTER_1_FCY));
      }
    }

    public string TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN
    {
      get => this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN;
      set
      {
        if (value != this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN)
        {
          string temp = value;
          // Accepts at most 7 characters, the same width this field takes in the command payload.
          if (this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_GAIN(temp))
            this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN = temp;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN));
      }
    }

    public string TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE
    {
      get => this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE;
      set
      {
        if (value != this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE)
        {
          string temp = value;
          // Accepts at most 7 characters, matching the payload slot read back in
          // SetEPACommandPayload.
          if (this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE(temp))
            this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE = temp;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE));
      }
    }

    public string TIMP013Bma360_MicFILTER_1_FILTER_1_SFT
    {
      get => this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT;
      set
      {
        if (value != this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT)
        {
          string temp = value;
          // Accepts at most 3 characters, the narrowest string slot in the payload.
          if (this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_SFT(temp))
            this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT = temp;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (TIMP013Bma360_MicFILTER_1_FILTER_1_SFT));
      }
    }

    public string TIMP013Bma360_MicFILTER_1_FILTER_1_BW
    {
      get => this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW;
      set
      {
        if (value != this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW)
        {
          string temp = value;
          // Accepts at most 7 characters, matching its payload slot.
          if (this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_BW(temp))
            this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW = temp;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (TIMP013Bma360_MicFILTER_1_FILTER_1_BW));
      }
    }

    public byte TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE
    {
      get => this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE;
      set
      {
        if (value != this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE)
        {
          byte temp = value;
          // Values above 2 are clamped: assigning 5 stores 2.
          if (temp > 2)
            temp = 2;
          if (temp < 0)
            temp = 0;
          if (this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE(temp))
            this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE = temp;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE));
      }
    }

    public uint ID
    {
      get => this._TIMP013Bma360_MicFILTER_1.ID;
      set
      {
        if (value != (long) this._TIMP013Bma360_MicFILTER_1.ID)
        {
          uint temp = value;
          // Values are capped at 4294967040: assigning 4294967295 stores 4294967040.
          if (temp > 4294967040U)
            temp = 4294967040U;
          if (temp < 0U)
            temp = 0U;
          if (this.IsValidID(temp))
            this._TIMP013Bma360_MicFILTER_1.ID = temp;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (ID));
      }
    }

    public string RmrLabel
    {
      get => this._TIMP013Bma360_MicFILTER_1.RmrLabel;
      set
      {
        if (value != this._TIMP013Bma360_MicFILTER_1.RmrLabel)
        {
          string temp = value;
          // Accepts null-free strings of up to 255 characters. This value takes part in Equals and
          // copying, but no config, macro or payload method writes it.
          if (this.IsValidRmrLabel(temp))
            this._TIMP013Bma360_MicFILTER_1.RmrLabel = temp;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (RmrLabel));
      }
    }

    public string RmrType
    {
      get => this._TIMP013Bma360_MicFILTER_1.RmrType;
      set
      {
        if (value != this._TIMP013Bma360_MicFILTER_1.RmrType)
        {
          string temp = value;
          // Same 255-character limit as RmrLabel, and likewise never written to any output string.
          if (this.IsValidRmrType(temp))
            this._TIMP013Bma360_MicFILTER_1.RmrType = temp;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged(nameof (RmrType));
      }
    }

    /// <summary>
    /// Each value has three constants. ParameterNumber matches the index written by
    /// GetEPAConfigString and the case in GetEPAMacroString. MaxParameterSize is its width in the
    /// command payload.
    /// </summary>
    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE_ParameterNumber => 1;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize => 3;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE_PropertyID => 3541;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_FCY_ParameterNumber => 2;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize => 10;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_FCY_PropertyID => 3542;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN_ParameterNumber => 3;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize => 7;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN_PropertyID => 3543;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber => 4;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize => 7;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE_PropertyID => 3544;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_SFT_ParameterNumber => 5;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_SFT_MaxParameterSize => 3;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_SFT_PropertyID => 3545;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_BW_ParameterNumber => 6;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_BW_MaxParameterSize => 7;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_BW_PropertyID => 3546;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber => 7;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize => 6;

    public static uint TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE_PropertyID => 3547;

    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They have no slot of their own
    /// in the config lines or the payload.
    /// </summary>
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
    /// Resets every value through its setter, raising one notification per property when
    /// notifications are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE = 0;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY = "";
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN = "";
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE = "";
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT = "";
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_BW = "";
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE = 0;
      this.ID = 0U;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    /// <summary>
    /// Assigns in declaration order, so handlers see a partly copied object until the last setter
    /// runs.
    /// </summary>
    public void SetValues(CTIMP013Bma360_MicFILTER_1 timp013bma360_micfilter_1)
    {
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE = timp013bma360_micfilter_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY = timp013bma360_micfilter_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN = timp013bma360_micfilter_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE = timp013bma360_micfilter_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT = timp013bma360_micfilter_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_BW = timp013bma360_micfilter_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE = timp013bma360_micfilter_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE;
      this.ID = timp013bma360_micfilter_1.ID;
      this.RmrLabel = timp013bma360_micfilter_1.RmrLabel;
      this.RmrType = timp013bma360_micfilter_1.RmrType;
    }

    public override bool Equals(object other)
    {
      // Compares the stored struct values, including ID, RmrLabel and RmrType, and returns false
      // for null or any other type.
      return other is CTIMP013Bma360_MicFILTER_1 && this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE == ((CTIMP013Bma360_MicFILTER_1) other)._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE && this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY == ((CTIMP013Bma360_MicFILTER_1) other)._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY && this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN == ((CTIMP013Bma360_MicFILTER_1) other)._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN && this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE == ((CTIMP013Bma360_MicFILTER_1) other)._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE && this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT == ((CTIMP013Bma360_MicFILTER_1) other)._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT && this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW == ((CTIMP013Bma360_MicFILTER_1) other)._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW && this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE == ((CTIMP013Bma360_MicFILTER_1) other)._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE && this._TIMP013Bma360_MicFILTER_1.ID == (long) ((CTIMP013Bma360_MicFILTER_1) other)._TIMP013Bma360_MicFILTER_1.ID && this._TIMP013Bma360_MicFILTER_1.RmrLabel == ((CTIMP013Bma360_MicFILTER_1) other)._TIMP013Bma360_MicFILTER_1.RmrLabel && this._TIMP013Bma360_MicFILTER_1.RmrType == ((CTIMP013Bma360_MicFILTER_1) other)._TIMP013Bma360_MicFILTER_1.RmrType;
    }

    public override int GetHashCode() => base.GetHashCode();

    public virtual bool IsValid()
    {
      return this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_TYPE(this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE) || this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_FCY(this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY) || this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_GAIN(this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN) || this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE(this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE) || this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_SFT(this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT) || this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_BW(this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW) || this.IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE(this._TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE) || this.IsValidID(this._TIMP013Bma360_MicFILTER_1.ID) || this.IsValidRmrLabel(this._TIMP013Bma360_MicFILTER_1.RmrLabel) || this.IsValidRmrType(this._TIMP013Bma360_MicFILTER_1.RmrType);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the "12,<ID>," prefix. With ID 5 and TYPE 3, the first line appended is
      // "12,5,12,1,3\r\n".
      string configBeginning = string.Format("{0},{1},", (ushort) 12, this.ID);
      this.GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends seven CRLF-terminated lines, one per filter value, with parameter numbers 1 to 7. It
    /// never clears configString, so the caller must start it empty to avoid duplicates. Callers
    /// can pass their own prefix in place of the ID-based one.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, (ushort) 1, this.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, (ushort) 2, this.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, (ushort) 3, this.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, (ushort) 4, this.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, (ushort) 5, this.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, (ushort) 6, this.TIMP013Bma360_MicFILTER_1_FILTER_1_BW);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, (ushort) 7, this.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString rather than appending. The result has no trailing comma: ID 5
      // gives "12,5".
      configString = string.Format("{0},{1}", (ushort) 12, this.ID);
    }

    public virtual void GetEPAMacroString(
      string prefix,
      uint subBlockNumber,
      uint parameterNumber,
      ref string macrostring)
    {
      // Cleared first, so any unmatched request returns an empty string.
      macrostring = string.Empty;
      // Only sub-block 12 belongs to this object; any other number returns the empty string.
      if (subBlockNumber != 12L)
        return;
      // Parameter numbers 1 to 7 match the _ParameterNumber constants. With prefix "P", parameter
      // 2 and FCY "1000", the result is "P,1000". Any other number leaves the string empty.
      switch (parameterNumber)
      {
        case 1:
          macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE);
          break;
        case 2:
          macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY);
          break;
        case 3:
          macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN);
          break;
        case 4:
          macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE);
          break;
        case 5:
          macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT);
          break;
        case 6:
          macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_1_FILTER_1_BW);
          break;
        case 7:
          macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE);
          break;
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the declared widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 gives "43". The sum includes
      // ID_MaxParameterSize, which adds nothing.
      uint length = CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize + CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize + CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize + CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize + CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT_MaxParameterSize + CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW_MaxParameterSize + CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize + CTIMP013Bma360_MicFILTER_1.ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Builds the outgoing payload. The string fields are padded with NUL characters to their
    /// widths, so the result is fixed-width and matches the offsets read by SetEPACommandPayload.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // TYPE and ENABLE go through C1Packet.ConvertNumberToString with their slot width and the
      // length of their decimal text.
      payload += C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE, CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize, this.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE.ToString().Length);
      // PadRight never shortens a string. The setters cap each string at its slot width, so every
      // padded field comes out exactly that wide. The result is appended, so the caller controls
      // what comes before.
      payload += this.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY.PadRight((int) CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize, char.MinValue);
      payload += this.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN.PadRight((int) CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize, char.MinValue);
      payload += this.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE.PadRight((int) CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize, char.MinValue);
      payload += this.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT.PadRight((int) CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT_MaxParameterSize, char.MinValue);
      payload += this.TIMP013Bma360_MicFILTER_1_FILTER_1_BW.PadRight((int) CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW_MaxParameterSize, char.MinValue);
      payload += C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE, CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize, this.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE.ToString().Length);
    }

    /// <summary>
    /// Reads fields in the same order and widths that GetEPACommandPayload writes them. A payload
    /// too short for any Substring call throws ArgumentOutOfRangeException partway through, after
    /// earlier fields have already been assigned.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int position = 0;
      // The position is passed by ref, and the FCY read below starts wherever it is left.
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE = Convert.ToByte((object) C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize));
      // Trim with a one-element char array of '\0' strips NUL padding from both ends, undoing the
      // PadRight in GetEPACommandPayload. Other characters are kept.
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY = payload.Substring(position, 10).Trim(new char[1]);
      // Each slot's width is added to step to the next one. If the TYPE read leaves the position
      // at 3, then FCY covers 3 to 12, GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to 29, BW 30 to 36,
      // and ENABLE starts at 37.
      int num = position + 10;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN = payload.Substring(num, 7).Trim(new char[1]);
      int startIndex1 = num + 7;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE = payload.Substring(startIndex1, 7).Trim(new char[1]);
      int startIndex2 = startIndex1 + 7;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT = payload.Substring(startIndex2, 3).Trim(new char[1]);
      int startIndex3 = startIndex2 + 3;
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_BW = payload.Substring(startIndex3, 7).Trim(new char[1]);
      int startIndex4 = startIndex3 + 7;
      // Like every field here, ENABLE is assigned through its setter, so it is clamped to 2,
      // validated and announced. Convert.ToByte throws if the decoded number lies outside 0 to
      // 255.
      this.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE = Convert.ToByte((object) C1Packet.ConvertStringToNumber(payload, ref startIndex4, CTIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
    }

    public virtual void SetSendNotification(bool send = true) => this._SendNotification = send;

    protected bool IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_TYPE(
      byte timp013bma360_micfilter_1_filter_1_type)
    {
      bool flag = true;
      // Rejects anything above 11, the same bound the setter clamps to.
      if (timp013bma360_micfilter_1_filter_1_type < 0 || timp013bma360_micfilter_1_filter_1_type > 11)
        flag = false;
      else if (timp013bma360_micfilter_1_filter_1_type % 1 != 0 && timp013bma360_micfilter_1_filter_1_type != 11)
        flag = false;
      return flag;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_FCY(
      string timp013bma360_micfilter_1_filter_1_fcy)
    {
      bool flag = true;
      // Null is rejected, while the empty string passes. The 10-character cap equals
      // TIMP013Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize.
      if (timp013bma360_micfilter_1_filter_1_fcy == null || timp013bma360_micfilter_1_filter_1_fcy.Length < 0L || timp013bma360_micfilter_1_filter_1_fcy.Length > 10L)
        flag = false;
      return flag;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_GAIN(
      string timp013bma360_micfilter_1_filter_1_gain)
    {
      bool flag = true;
      // Null is rejected, and the empty string through 7 characters is accepted.
      if (timp013bma360_micfilter_1_filter_1_gain == null || timp013bma360_micfilter_1_filter_1_gain.Length < 0L || timp013bma360_micfilter_1_filter_1_gain.Length > 7L)
        flag = false;
      return flag;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE(
      string timp013bma360_micfilter_1_filter_1_slope)
    {
      bool flag = true;
      // Null is rejected, and up to 7 characters is accepted.
      if (timp013bma360_micfilter_1_filter_1_slope == null || timp013bma360_micfilter_1_filter_1_slope.Length < 0L || timp013bma360_micfilter_1_filter_1_slope.Length > 7L)
        flag = false;
      return flag;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_SFT(
      string timp013bma360_micfilter_1_filter_1_sft)
    {
      bool flag = true;
      // Null is rejected, and up to 3 characters is accepted.
      if (timp013bma360_micfilter_1_filter_1_sft == null || timp013bma360_micfilter_1_filter_1_sft.Length < 0L || timp013bma360_micfilter_1_filter_1_sft.Length > 3L)
        flag = false;
      return flag;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_BW(
      string timp013bma360_micfilter_1_filter_1_bw)
    {
      bool flag = true;
      // Null is rejected, and up to 7 characters is accepted.
      if (timp013bma360_micfilter_1_filter_1_bw == null || timp013bma360_micfilter_1_filter_1_bw.Length < 0L || timp013bma360_micfilter_1_filter_1_bw.Length > 7L)
        flag = false;
      return flag;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE(
      byte timp013bma360_micfilter_1_filter_1_enable)
    {
      bool flag = true;
      // Rejects values above 2, the setter's clamp bound.
      if (timp013bma360_micfilter_1_filter_1_enable < 0 || timp013bma360_micfilter_1_filter_1_enable > 2)
        flag = false;
      else if (timp013bma360_micfilter_1_filter_1_enable % 1 != 0 && timp013bma360_micfilter_1_filter_1_enable != 2)
        flag = false;
      return flag;
    }

    protected bool IsValidID(uint id)
    {
      bool flag = true;
      // Rejects values above 4294967040, the setter's clamp bound.
      if (id < 0U || id > 4294967040U)
        flag = false;
      else if (id % 1U != 0U && id != 4294967040U)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool flag = true;
      // Null is rejected, and up to 255 characters (byte.MaxValue) is accepted.
      if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > (long) byte.MaxValue)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool flag = true;
      // Same rule as IsValidRmrLabel: null is rejected, and up to 255 characters is accepted.
      if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > (long) byte.MaxValue)
        flag = false;
      return flag;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Copying the delegate to a local first means a handler removed on another thread between
      // the null check and the call cannot cause a NullReferenceException.
      PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if (propertyChanged == null || !this._SendNotification)
        return;
      propertyChanged((object) this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// Pack = 1 and sequential layout only affect how the runtime marshals this struct. Managed
    /// code here reads and writes its fields directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP013Bma360_MicFILTER_1
    {
      public byte TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE;
      public string TIMP013Bma360_MicFILTER_1_FILTER_1_FCY;
      public string TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN;
      public string TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE;
      public string TIMP013Bma360_MicFILTER_1_FILTER_1_SFT;
      public string TIMP013Bma360_MicFILTER_1_FILTER_1_BW;
      public byte TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
  }
}
