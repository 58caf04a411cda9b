/*
 * Holds one record of seven protocol parameters plus an ID and two label strings, and converts it
 * to and from EPA text formats. Every value is stored in the SDISC struct and written only through
 * property setters. Each setter clamps numeric input to a range and runs the matching IsValid
 * check, and it keeps the old value when the check fails. The Get* methods read the properties to
 * build config lines, single-parameter macro strings and a command payload. SetEPACommandPayload
 * parses that same payload layout back through the setters. The _SendNotification flag gates the
 * PropertyChanged event that each setter raises.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{ 
  /// <summary>
  /// Backing store for CDISC; its string fields start as null, so the CDISC constructor sets them
  /// to empty.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
  struct SDISC
  {
    public decimal DISC_PA;
    public string DISC_ST;
    public decimal DISC_LEV;
    public decimal DISC_PVL;
    public string DISC_PV;
    public decimal DISC_MSGL;
    public string DISC_MSG;
    public uint ID;
    public string RmrLabel;
    public string RmrType;
  }

  public class CDISC : INotifyPropertyChanged
  {
    #region Attributes

    /// <summary>
    /// All property values live here, and Equals compares these fields directly rather than going
    /// through the properties.
    /// </summary>
    private SDISC _DISC;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, no PropertyChanged event is raised by the setters or by OnPropertyChanged;
    /// SetSendNotification changes it.
    /// </summary>
    protected bool _SendNotification = true;
    #endregion

    #region Constructors and Destructor

    public CDISC()
    {
      // Strings start empty rather than null, so they stay non-null even if an override of the
      // virtual SetDefaultValues leaves them untouched.
      this._DISC.DISC_ST = string.Empty;
      this._DISC.DISC_PV = string.Empty;
      this._DISC.DISC_MSG = string.Empty;
      this._DISC.RmrLabel = string.Empty;
      this._DISC.RmrType = string.Empty;
      this.SetDefaultValues();
    }

    /// <summary>
    /// Starts from the defaults, then copies each value through the setters, so the copy passes
    /// through the same clamping and validation as any other assignment.
    /// </summary>
    public CDISC(CDISC disc)
      :this()
    {
      this.SetValues(disc);
    }

    ~CDISC()
    {
    }

    #endregion

    #region Accessors

    /// <summary>
    /// Input is clamped to -99999..999999 before validation, so 1234567 is stored as 999999. A
    /// value with a third decimal digit, such as 1.005, fails IsValidDISC_PA and the old value is
    /// kept.
    /// </summary>
    public decimal DISC_PA
    {
      get { return this._DISC.DISC_PA; }
      set
      {
        if (value != this._DISC.DISC_PA)
        {
          decimal convertedValue = value;
          if (convertedValue > 999999.000m)
            convertedValue = 999999.000m;
          if (convertedValue < -99999.000m)
            convertedValue = -99999.000m;
          if (IsValidDISC_PA(convertedValue))
            this._DISC.DISC_PA = convertedValue;
        }
        // PropertyChanged is raised even when the new value was equal or rejected, as long as
        // notifications are on.
        if (this._SendNotification)
          this.OnPropertyChanged("DISC_PA");
      }
    }

    /// <summary>
    /// Null, or text longer than 65535 characters, is rejected and the previous text kept.
    /// </summary>
    public string DISC_ST
    {
      get { return this._DISC.DISC_ST; }
      set
      {
        if (value != this._DISC.DISC_ST)
        {
          string convertedValue = value;
          if (IsValidDISC_ST(convertedValue))
            this._DISC.DISC_ST = convertedValue;
        }
        if (this._SendNotification)
          this.OnPropertyChanged("DISC_ST");
      }
    }

    /// <summary>
    /// Clamped to -9..99, then held to two decimal places by the same scaled test as DISC_PA.
    /// </summary>
    public decimal DISC_LEV
    {
      get { return this._DISC.DISC_LEV; }
      set
      {
        if (value != this._DISC.DISC_LEV)
        {
          decimal convertedValue = value;
          if (convertedValue > 99.000m)
            convertedValue = 99.000m;
          if (convertedValue < -9.000m)
            convertedValue = -9.000m;
          if (IsValidDISC_LEV(convertedValue))
            this._DISC.DISC_LEV = convertedValue;
        }
        if (this._SendNotification)
          this.OnPropertyChanged("DISC_LEV");
      }
    }

    /// <summary>
    /// Clamped to -999..9999. SetEPACommandPayload uses the stored value as the number of
    /// characters to read for DISC_PV.
    /// </summary>
    public decimal DISC_PVL
    {
      get { return this._DISC.DISC_PVL; }
      set
      {
        if (value != this._DISC.DISC_PVL)
        {
          decimal convertedValue = value;
          if (convertedValue > 9999.000m)
            convertedValue = 9999.000m;
          if (convertedValue < -999.000m)
            convertedValue = -999.000m;
          if (IsValidDISC_PVL(convertedValue))
            this._DISC.DISC_PVL = convertedValue;
        }
        if (this._SendNotification)
          this.OnPropertyChanged("DISC_PVL");
      }
    }

    public string DISC_PV
    {
      get { return this._DISC.DISC_PV; }
      set
      {
        if (value != this._DISC.DISC_PV)
        {
          string convertedValue = value;
          if (IsValidDISC_PV(convertedValue))
            this._DISC.DISC_PV = convertedValue;
        }
        if (this._SendNotification)
          this.OnPropertyChanged("DISC_PV");
      }
    }

    /// <summary>
    /// Clamped to -999..9999. SetEPACommandPayload uses the stored value as the number of
    /// characters to read for DISC_MSG.
    /// </summary>
    public decimal DISC_MSGL
    {
      get { return this._DISC.DISC_MSGL; }
      set
      {
        if (value != this._DISC.DISC_MSGL)
        {
          decimal convertedValue = value;
          if (convertedValue > 9999.000m)
            convertedValue = 9999.000m;
          if (convertedValue < -999.000m)
            convertedValue = -999.000m;
          if (IsValidDISC_MSGL(convertedValue))
            this._DISC.DISC_MSGL = convertedValue;
        }
        if (this._SendNotification)
          this.OnPropertyChanged("DISC_MSGL");
      }
    }

    public string DISC_MSG
    {
      get { return this._DISC.DISC_MSG; }
      set
      {
        if (value != this._DISC.DISC_MSG)
        {
          string convertedValue = value;
          if (IsValidDISC_MSG(convertedValue))
            this._DISC.DISC_MSG = convertedValue;
        }
        if (this._SendNotification)
          this.OnPropertyChanged("DISC_MSG");
      }
    }

    /// <summary>
    /// Values above 4294967040 are clamped to it, so uint.MaxValue is stored as 4294967040. ID is
    /// not written to the command payload, but it heads every config line.
    /// </summary>
    public uint ID
    {
      get { return this._DISC.ID; }
      set
      {
        if (value != this._DISC.ID)
        {
          uint convertedValue = value;
          if (convertedValue > 4294967040u)
            convertedValue = 4294967040u;
          if (convertedValue < 0u)
            convertedValue = 0u;
          if (IsValidID(convertedValue))
            this._DISC.ID = convertedValue;
        }
        if (this._SendNotification)
          this.OnPropertyChanged("ID");
      }
    }

    /// <summary>
    /// Limited to 255 characters and not written into any EPA string by this class.
    /// </summary>
    public string RmrLabel
    {
      get { return this._DISC.RmrLabel; }
      set
      {
        if (value != this._DISC.RmrLabel)
        {
          string convertedValue = value;
          if (IsValidRmrLabel(convertedValue))
            this._DISC.RmrLabel = convertedValue;
        }
        if (this._SendNotification)
          this.OnPropertyChanged("RmrLabel");
      }
    }

    public string RmrType
    {
      get { return this._DISC.RmrType; }
      set
      {
        if (value != this._DISC.RmrType)
        {
          string convertedValue = value;
          if (IsValidRmrType(convertedValue))
            this._DISC.RmrType = convertedValue;
        }
        if (this._SendNotification)
          this.OnPropertyChanged("RmrType");
      }
    }

    /// <summary>
    /// Each field has a ParameterNumber (its index in config, macro and payload order), a
    /// MaxParameterSize in characters and a PropertyID. ID, RmrLabel and RmrType all use parameter
    /// number 0 and size 0.
    /// </summary>
    public static uint DISC_PA_ParameterNumber
    {
      get { return 0u; }
    }

    public static uint DISC_PA_MaxParameterSize
    {
      get { return 6u; }
    }

    public static uint DISC_PA_PropertyID
    {
      get { return 5037u; }
    }

    public static uint DISC_ST_ParameterNumber
    {
      get { return 1u; }
    }

    public static uint DISC_ST_MaxParameterSize
    {
      get { return 32u; }
    }

    public static uint DISC_ST_PropertyID
    {
      get { return 5038u; }
    }

    public static uint DISC_LEV_ParameterNumber
    {
      get { return 2u; }
    }

    public static uint DISC_LEV_MaxParameterSize
    {
      get { return 2u; }
    }

    public static uint DISC_LEV_PropertyID
    {
      get { return 5039u; }
    }

    public static uint DISC_PVL_ParameterNumber
    {
      get { return 3u; }
    }

    public static uint DISC_PVL_MaxParameterSize
    {
      get { return 4u; }
    }

    public static uint DISC_PVL_PropertyID
    {
      get { return 5040u; }
    }

    public static uint DISC_PV_ParameterNumber
    {
      get { return 4u; }
    }

    /// <summary>
    /// DISC_PV has no fixed size; its length in a parsed payload comes from DISC_PVL.
    /// </summary>
    public static uint DISC_PV_MaxParameterSize
    {
      get { return 0u; }
    }

    public static uint DISC_PV_PropertyID
    {
      get { return 5041u; }
    }

    public static uint DISC_MSGL_ParameterNumber
    {
      get { return 5u; }
    }

    public static uint DISC_MSGL_MaxParameterSize
    {
      get { return 4u; }
    }

    public static uint DISC_MSGL_PropertyID
    {
      get { return 5042u; }
    }

    public static uint DISC_MSG_ParameterNumber
    {
      get { return 6u; }
    }

    public static uint DISC_MSG_MaxParameterSize
    {
      get { return 0u; }
    }

    public static uint DISC_MSG_PropertyID
    {
      get { return 5043u; }
    }

    public static uint ID_ParameterNumber
    {
      get { return 0u; }
    }

    public static uint ID_MaxParameterSize
    {
      get { return 0u; }
    }

    public static uint ID_PropertyID
    {
      get { return 5480u; }
    }

    public static uint RmrLabel_ParameterNumber
    {
      get { return 0u; }
    }

    public static uint RmrLabel_MaxParameterSize
    {
      get { return 0u; }
    }

    public static uint RmrLabel_PropertyID
    {
      get { return 65538u; }
    }

    public static uint RmrType_ParameterNumber
    {
      get { return 0u; }
    }

    public static uint RmrType_MaxParameterSize
    {
      get { return 0u; }
    }

    public static uint RmrType_PropertyID
    {
      get { return 65539u; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Assigns through the setters, so with notifications on, each field raises PropertyChanged.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.DISC_PA = 0.000m;
      this.DISC_ST = "";
      this.DISC_LEV = 0.000m;
      this.DISC_PVL = 0.000m;
      this.DISC_PV = "";
      this.DISC_MSGL = 0.000m;
      this.DISC_MSG = "";
      this.ID = 0u;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters. A null disc throws NullReferenceException on the
    /// first read.
    /// </summary>
    public void SetValues(CDISC disc)
    {
      this.DISC_PA = disc.DISC_PA;
      this.DISC_ST = disc.DISC_ST;
      this.DISC_LEV = disc.DISC_LEV;
      this.DISC_PVL = disc.DISC_PVL;
      this.DISC_PV = disc.DISC_PV;
      this.DISC_MSGL = disc.DISC_MSGL;
      this.DISC_MSG = disc.DISC_MSG;
      this.ID = disc.ID;
      this.RmrLabel = disc.RmrLabel;
      this.RmrType = disc.RmrType;
    }

    /// <summary>
    /// Compares all ten stored fields, including ID and both label strings; strings are compared by
    /// value.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is CDISC && this._DISC.DISC_PA == ((CDISC)other)._DISC.DISC_PA && this._DISC.DISC_ST == ((CDISC)other)._DISC.DISC_ST && this._DISC.DISC_LEV == ((CDISC)other)._DISC.DISC_LEV && this._DISC.DISC_PVL == ((CDISC)other)._DISC.DISC_PVL && this._DISC.DISC_PV == ((CDISC)other)._DISC.DISC_PV && this._DISC.DISC_MSGL == ((CDISC)other)._DISC.DISC_MSGL && this._DISC.DISC_MSG == ((CDISC)other)._DISC.DISC_MSG && this._DISC.ID == ((CDISC)other)._DISC.ID && this._DISC.RmrLabel == ((CDISC)other)._DISC.RmrLabel && this._DISC.RmrType == ((CDISC)other)._DISC.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns true as soon as any one field's check passes, evaluated left to right.
    /// </summary>
    public virtual bool IsValid()
    {
      return this.IsValidDISC_PA(this._DISC.DISC_PA) || this.IsValidDISC_ST(this._DISC.DISC_ST) || this.IsValidDISC_LEV(this._DISC.DISC_LEV) || this.IsValidDISC_PVL(this._DISC.DISC_PVL) || this.IsValidDISC_PV(this._DISC.DISC_PV) || this.IsValidDISC_MSGL(this._DISC.DISC_MSGL) || this.IsValidDISC_MSG(this._DISC.DISC_MSG) || (this.IsValidID(this._DISC.ID) || this.IsValidRmrLabel(this._DISC.RmrLabel)) || this.IsValidRmrType(this._DISC.RmrType);
    }

    /// <summary>
    /// Each line is prefixed with "0,{ID},". For example, ID 3 and DISC_PA 12.5 give the first line
    /// "0,3,0,0,12.5" followed by CRLF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", 0, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends to configString without clearing it: one CRLF-terminated line per parameter 0..6,
    /// made of the prefix, block 0, the parameter number and the value.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, DISC_PA);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, DISC_ST);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, DISC_LEV);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, DISC_PVL);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, DISC_PV);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, DISC_MSGL);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, DISC_MSG);
    }

    /// <summary>
    /// Overwrites configString with "0,{ID}", unlike GetEPAConfigString, which appends.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", 0, ID);
    }

    /// <summary>
    /// Only sub-block 0 exists; any other sub-block, or a parameter number above 6, leaves
    /// macrostring empty. Case numbers match the *_ParameterNumber values, so prefix "M" with
    /// parameter 2 gives "M," followed by DISC_LEV.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      if (subBlockNumber != 0)
        return;
      switch (parameterNumber)
      {
        case 0:
          macrostring = string.Format("{0},{1}", prefix, DISC_PA);
          break;
        case 1:
          macrostring = string.Format("{0},{1}", prefix, DISC_ST);
          break;
        case 2:
          macrostring = string.Format("{0},{1}", prefix, DISC_LEV);
          break;
        case 3:
          macrostring = string.Format("{0},{1}", prefix, DISC_PVL);
          break;
        case 4:
          macrostring = string.Format("{0},{1}", prefix, DISC_PV);
          break;
        case 5:
          macrostring = string.Format("{0},{1}", prefix, DISC_MSGL);
          break;
        case 6:
          macrostring = string.Format("{0},{1}", prefix, DISC_MSG);
          break;
      }
    }

    /// <summary>
    /// Sums the MaxParameterSize values: 6+32+2+4+0+4+0+0 = 48.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint payloadLengthDec = DISC_PA_MaxParameterSize + DISC_ST_MaxParameterSize + DISC_LEV_MaxParameterSize + DISC_PVL_MaxParameterSize + DISC_PV_MaxParameterSize + DISC_MSGL_MaxParameterSize + DISC_MSG_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", payloadLengthDec);
    }

    /// <summary>
    /// Appends in parameter order 0..6, which SetEPACommandPayload reads back in the same order.
    /// DISC_ST is padded with NUL to its fixed size; the other string fields are written as they stand.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // The third argument is the length of the value's default text form; for example, 12.5
        // gives 4.
        payload += C1Packet.ConvertNumberToString(DISC_PA, DISC_PA_MaxParameterSize, Convert.ToString(DISC_PA).Length);
        payload += DISC_ST.PadRight((int)DISC_ST_MaxParameterSize, '\0');
        payload += C1Packet.ConvertNumberToString(DISC_LEV, DISC_LEV_MaxParameterSize, Convert.ToString(DISC_LEV).Length);
        payload += C1Packet.ConvertNumberToString(DISC_PVL, DISC_PVL_MaxParameterSize, Convert.ToString(DISC_PVL).Length);
        payload += DISC_PV;
        payload += C1Packet.ConvertNumberToString(DISC_MSGL, DISC_MSGL_MaxParameterSize, Convert.ToString(DISC_MSGL).Length);
        payload += DISC_MSG;
    }

    /// <summary>
    /// Reads the fields in the order GetEPACommandPayload writes them. Each numeric read gets offs
    /// by ref, and the reads that follow continue from it. Every value is assigned through its
    /// setter, so clamping and validation apply.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int offs = 0;
        DISC_PA = C1Packet.ConvertStringToNumber(payload, ref offs, DISC_PA_MaxParameterSize);
        // DISC_ST always occupies 32 characters, and NUL characters are trimmed from both ends.
        DISC_ST = payload.Substring(offs, 32).Trim('\0');
        offs += 32;
        DISC_LEV = C1Packet.ConvertStringToNumber(payload, ref offs, DISC_LEV_MaxParameterSize);
        DISC_PVL = C1Packet.ConvertStringToNumber(payload, ref offs, DISC_PVL_MaxParameterSize);
        int tempCount = 0;
        // The stored DISC_PVL sets how many characters DISC_PV takes; a value of 5 consumes the
        // next 5 characters. If the setter rejected the parsed length, the previous DISC_PVL is
        // used. A negative length, or a payload that is too short, makes Substring throw
        // ArgumentOutOfRangeException.
        tempCount = Convert.ToInt32(DISC_PVL);
        DISC_PV = payload.Substring(offs, tempCount).Trim('\0');
        offs += tempCount;
        DISC_MSGL = C1Packet.ConvertStringToNumber(payload, ref offs, DISC_MSGL_MaxParameterSize);
        // DISC_MSG is read the same way, with DISC_MSGL giving its length.
        tempCount = Convert.ToInt32(DISC_MSGL);
        DISC_MSG = payload.Substring(offs, tempCount).Trim('\0');
        offs += tempCount;
    }

    /// <summary>
    /// The default true turns notifications back on; passing false silences every setter until they
    /// are re-enabled.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      this._SendNotification = send;
    }
    #endregion

    #region Validations
    /// <summary>
    /// Scales the value by 1000 to an integer and checks the range -99999000..999999000. The
    /// remainder test against 10 then allows at most two decimals: 1.23 gives 1230 and is valid,
    /// while 1.234 gives 1234 and is not. The maximum, 999999, is exempt from the remainder test.
    /// </summary>
    protected bool IsValidDISC_PA(decimal disc_pa)
    {
        bool valid = true;
        if ((Convert.ToInt64(disc_pa * 1000m) < Convert.ToInt64((decimal)-99999000l) ||
            (Convert.ToInt64(disc_pa * 1000m) > Convert.ToInt64((decimal)999999000l))))
        {
            valid = false;
        }
        //Test on valid value
        else if ((Convert.ToInt64(disc_pa * 1000m) % Convert.ToInt64(10.000f) != 0.0) && (disc_pa != 999999.000m))
        {
            valid = false;
        }

      return valid;
    }

    /// <summary>
    /// Accepts any non-null string of at most 65535 characters.
    /// </summary>
    protected bool IsValidDISC_ST(string disc_st)
    {
      bool valid = true;
      if (disc_st == null 
        || disc_st.Length < 0 
        || disc_st.Length > 65535.000f)
        valid = false;
      return valid;
    }

    /// <summary>
    /// Same scaled test as IsValidDISC_PA, with the range -9000..99000, that is -9 to 99.
    /// </summary>
    protected bool IsValidDISC_LEV(decimal disc_lev)
    {
        bool valid = true;
        if ((Convert.ToInt64(disc_lev * 1000m) < Convert.ToInt64((decimal)-9000l) ||
            (Convert.ToInt64(disc_lev * 1000m) > Convert.ToInt64((decimal)99000l))))
        {
            valid = false;
        }
        //Test on valid value
        else if ((Convert.ToInt64(disc_lev * 1000m) % Convert.ToInt64(10.000f) != 0.0) && (disc_lev != 99.000m))
        {
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// Same scaled test, with the range -999 to 9999.
    /// </summary>
    protected bool IsValidDISC_PVL(decimal disc_pvl)
    {
        bool valid = true;
        if ((Convert.ToInt64(disc_pvl * 1000m) < Convert.ToInt64((decimal)-999000l) ||
            (Convert.ToInt64(disc_pvl * 1000m) > Convert.ToInt64((decimal)9999000l))))
        {
            valid = false;
        }
        //Test on valid value
        else if ((Convert.ToInt64(disc_pvl * 1000m) % Convert.ToInt64(10.000f) != 0.0) && (disc_pvl != 9999.000m))
        {
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// Same rule as IsValidDISC_ST: non-null and at most 65535 characters.
    /// </summary>
    protected bool IsValidDISC_PV(string disc_pv)
    {
      bool valid = true;
      if (disc_pv == null 
        || disc_pv.Length < 0 
        || disc_pv.Length > 65535.000f)
        valid = false;
      return valid;
    }

    /// <summary>
    /// Same scaled test, with the range -999 to 9999.
    /// </summary>
    protected bool IsValidDISC_MSGL(decimal disc_msgl)
    {
        bool valid = true;
        if ((Convert.ToInt64(disc_msgl * 1000m) < Convert.ToInt64((decimal)-999000l) ||
            (Convert.ToInt64(disc_msgl * 1000m) > Convert.ToInt64((decimal)9999000l))))
        {
            valid = false;
        }
        //Test on valid value
        else if ((Convert.ToInt64(disc_msgl * 1000m) % Convert.ToInt64(10.000f) != 0.0) && (disc_msgl != 9999.000m))
        {
            valid = false;
        }

        return valid;
    }

    protected bool IsValidDISC_MSG(string disc_msg)
    {
      bool valid = true;
      if (disc_msg == null 
        || disc_msg.Length < 0 
        || disc_msg.Length > 65535.000f)
        valid = false;
      return valid;
    }

    /// <summary>
    /// Accepts every uint up to 4294967040.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool valid = true;
      if (id < 0 || id > 4294967040u)
      {
        valid = false;
      }
      else
      {
          if ((id % 1u != 0) && (id != 4294967040u))
              valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Requires a non-null string of at most 255 characters; RmrType uses the same limit.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool valid = true;
      if (rmrlabel == null 
        || rmrlabel.Length < 0 
        || rmrlabel.Length > 255.00f)
        valid = false;
      return valid;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool valid = true;
      if (rmrtype == null 
        || rmrtype.Length < 0 
        || rmrtype.Length > 255.000f)
        valid = false;
      return valid;
    }

    #endregion

    #region Event Handling

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Checks _SendNotification again, so direct calls from derived classes are silenced as well.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (this.PropertyChanged != null && this._SendNotification)
        this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion
  }
}
