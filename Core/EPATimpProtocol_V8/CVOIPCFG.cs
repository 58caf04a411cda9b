/*
 * Holds eleven configuration values in one private struct and moves them between property setters,
 * EPA text formats and a length-prefixed command payload. Every write goes through a property
 * setter that clamps numbers, runs the matching IsValid check, keeps the old value without any
 * error when the check fails, and then raises PropertyChanged when notifications are on.
 * GetEPAConfigString, GetEPAMacroString and GetEPACommandPayload read the eight numbered
 * parameters out. SetEPACommandPayload parses them back in the same order, using each decimal as
 * the character count of the string that follows it. The static MaxParameterSize values feed the
 * payload length and number encoding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
  public class CVOIPCFG : INotifyPropertyChanged
  {
    /// <summary>
    /// All state sits in this one struct value; the properties read and write its fields in place,
    /// and Equals compares the fields of two instances directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
    private struct SVOIPCFG
    {
      public decimal VOIPCFG_BXNL;
      public string VOIPCFG_BXN;
      public decimal VOIPCFG_PNL;
      public string VOIPCFG_PN;
      public decimal VOIPCFG_PVL;
      public string VOIPCFG_PV;
      public decimal VOIPCFG_MSGL;
      public string VOIPCFG_MSG;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    private SVOIPCFG _VOIPCFG;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gate for PropertyChanged, on by default; each setter checks it and OnPropertyChanged checks
    /// it again, so turning it off through SetSendNotification silences every property at once.
    /// </summary>
    protected bool _SendNotification = true;

    // Constructor
    public CVOIPCFG()
    {
      // The strings are made non-null before the virtual SetDefaultValues runs, so an override
      // that skips a field still leaves that field empty rather than null.
      _VOIPCFG.VOIPCFG_BXN = string.Empty;
      _VOIPCFG.VOIPCFG_PN = string.Empty;
      _VOIPCFG.VOIPCFG_PV = string.Empty;
      _VOIPCFG.VOIPCFG_MSG = string.Empty;
      _VOIPCFG.RmrLabel = string.Empty;
      _VOIPCFG.RmrType = string.Empty;
      // Defaults go through the setters and are validated like any other write; no handler can be
      // attached yet, so the notifications raised here reach nobody.
      SetDefaultValues();
    }

    // Constructor
    public CVOIPCFG(CVOIPCFG voipcfg)
      :
      this()
    {
      // Copies through the setters once the defaults are in place; a null argument throws
      // NullReferenceException when its first property is read.
      SetValues(voipcfg);
    }

    // Destructor
    ~CVOIPCFG()
    {
    }

    public decimal VOIPCFG_BXNL
    {
      get
      {
        return _VOIPCFG.VOIPCFG_BXNL;
      }

      // Out-of-range numbers are clamped, not rejected: 12000 becomes 9999.000 and is stored, and
      // -5000 becomes -999.000. A value with more than two decimals, such as 1.234, fails
      // IsValidVOIPCFG_BXNL and the old value stays. PropertyChanged is raised whether or not
      // anything was stored, including when the new value equals the old one.
      set
      {
        if (value != _VOIPCFG.VOIPCFG_BXNL)
        {
          decimal tempValue = value;
          if (tempValue > 9999.000M)
          {
            tempValue = 9999.000M;
          }
          if (tempValue < -999.000M)
          {
            tempValue = -999.000M;
          }

          if (IsValidVOIPCFG_BXNL(tempValue))
          {
            _VOIPCFG.VOIPCFG_BXNL = tempValue;
          }
        }

        // Notification sits outside the change test, so assigning the current value still raises
        // PropertyChanged.
        if (_SendNotification)
        {
          OnPropertyChanged("VOIPCFG_BXNL");
        }
      }
    }

    public string VOIPCFG_BXN
    {
      get
      {
        return _VOIPCFG.VOIPCFG_BXN;
      }

      // A null string or one longer than 65535 characters fails validation and the old string is
      // kept; the notification still fires.
      set
      {
        if (value != _VOIPCFG.VOIPCFG_BXN)
        {
          string tempValue = value;
          if (IsValidVOIPCFG_BXN(tempValue))
          {
            _VOIPCFG.VOIPCFG_BXN = tempValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("VOIPCFG_BXN");
        }
      }
    }

    public decimal VOIPCFG_PNL
    {
      get
      {
        return _VOIPCFG.VOIPCFG_PNL;
      }

      // Same clamp, validate and notify sequence as VOIPCFG_BXNL, with the same -999 to 9999 range
      // and two-decimal step.
      set
      {
        if (value != _VOIPCFG.VOIPCFG_PNL)
        {
          decimal tempValue = value;
          if (tempValue > 9999.000M)
          {
            tempValue = 9999.000M;
          }
          if (tempValue < -999.000M)
          {
            tempValue = -999.000M;
          }

          if (IsValidVOIPCFG_PNL(tempValue))
          {
            _VOIPCFG.VOIPCFG_PNL = tempValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("VOIPCFG_PNL");
        }
      }
    }

    public string VOIPCFG_PN
    {
      get
      {
        return _VOIPCFG.VOIPCFG_PN;
      }

      // Same null and 65535-character rule as VOIPCFG_BXN.
      set
      {
        if (value != _VOIPCFG.VOIPCFG_PN)
        {
          string tempValue = value;
          if (IsValidVOIPCFG_PN(tempValue))
          {
            _VOIPCFG.VOIPCFG_PN = tempValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("VOIPCFG_PN");
        }
      }
    }

    public decimal VOIPCFG_PVL
    {
      get
      {
        return _VOIPCFG.VOIPCFG_PVL;
      }

      // Same clamp, validate and notify sequence as VOIPCFG_BXNL.
      set
      {
        if (value != _VOIPCFG.VOIPCFG_PVL)
        {
          decimal tempValue = value;
          if (tempValue > 9999.000M)
          {
            tempValue = 9999.000M;
          }
          if (tempValue < -999.000M)
          {
            tempValue = -999.000M;
          }

          if (IsValidVOIPCFG_PVL(tempValue))
          {
            _VOIPCFG.VOIPCFG_PVL = tempValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("VOIPCFG_PVL");
        }
      }
    }

    public string VOIPCFG_PV
    {
      get
      {
        return _VOIPCFG.VOIPCFG_PV;
      }

      // Same null and 65535-character rule as VOIPCFG_BXN.
      set
      {
        if (value != _VOIPCFG.VOIPCFG_PV)
        {
          string tempValue = value;
          if (IsValidVOIPCFG_PV(tempValue))
          {
            _VOIPCFG.VOIPCFG_PV = tempValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("VOIPCFG_PV");
        }
      }
    }

    public decimal VOIPCFG_MSGL
    {
      get
      {
        return _VOIPCFG.VOIPCFG_MSGL;
      }

      // Same clamp, validate and notify sequence as VOIPCFG_BXNL; the stored value later serves as
      // the character count of VOIPCFG_MSG when a payload is parsed.
      set
      {
        if (value != _VOIPCFG.VOIPCFG_MSGL)
        {
          decimal tempValue = value;
          if (tempValue > 9999.000M)
          {
            tempValue = 9999.000M;
          }
          if (tempValue < -999.000M)
          {
            tempValue = -999.000M;
          }

          if (IsValidVOIPCFG_MSGL(tempValue))
          {
            _VOIPCFG.VOIPCFG_MSGL = tempValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("VOIPCFG_MSGL");
        }
      }
    }

    public string VOIPCFG_MSG
    {
      get
      {
        return _VOIPCFG.VOIPCFG_MSG;
      }

      // Same null and 65535-character rule as VOIPCFG_BXN.
      set
      {
        if (value != _VOIPCFG.VOIPCFG_MSG)
        {
          string tempValue = value;
          if (IsValidVOIPCFG_MSG(tempValue))
          {
            _VOIPCFG.VOIPCFG_MSG = tempValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("VOIPCFG_MSG");
        }
      }
    }

    public uint ID
    {
      get
      {
        return _VOIPCFG.ID;
      }

      // Values above 0xFFFFFF00 are capped to it, so 0xFFFFFFFF is stored as 0xFFFFFF00. The
      // notification fires even when the value is unchanged.
      set
      {
        if (value != _VOIPCFG.ID)
        {
          uint tempValue = value;
          if (tempValue > 0xFFFFFF00)
          {
            tempValue = 0xFFFFFF00;
          }
          if (tempValue < 0)
          {
            tempValue = 0;
          }

          if (IsValidID(tempValue))
          {
            _VOIPCFG.ID = tempValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }

    public string RmrLabel
    {
      get
      {
        return _VOIPCFG.RmrLabel;
      }

      // Null or more than 255 characters is rejected and the previous label kept.
      set
      {
        if (value != _VOIPCFG.RmrLabel)
        {
          string tempValue = value;
          if (IsValidRmrLabel(tempValue))
          {
            _VOIPCFG.RmrLabel = tempValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    public string RmrType
    {
      get
      {
        return _VOIPCFG.RmrType;
      }

      // Null or more than 255 characters is rejected and the previous type kept.
      set
      {
        if (value != _VOIPCFG.RmrType)
        {
          string tempValue = value;
          if (IsValidRmrType(tempValue))
          {
            _VOIPCFG.RmrType = tempValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }

    /// <summary>
    /// ParameterNumber gives each payload field's index, 0 to 7. These match the literal indices
    /// written by GetEPAConfigString and the cases in GetEPAMacroString.
    /// </summary>
    public static uint VOIPCFG_BXNL_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// MaxParameterSize is 4 for each decimal field and 0 for each string field.
    /// GetEPAPayloadLength sums these, and the payload routines pass them to C1Packet as the number
    /// width.
    /// </summary>
    public static uint VOIPCFG_BXNL_MaxParameterSize
    {
      get
      {
        return 4;
      }
    }

    public static uint VOIPCFG_BXNL_PropertyID
    {
      get
      {
        return 5308;
      }
    }

    public static uint VOIPCFG_BXN_ParameterNumber
    {
      get
      {
        return 1;
      }
    }

    public static uint VOIPCFG_BXN_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint VOIPCFG_BXN_PropertyID
    {
      get
      {
        return 5309;
      }
    }

    public static uint VOIPCFG_PNL_ParameterNumber
    {
      get
      {
        return 2;
      }
    }

    public static uint VOIPCFG_PNL_MaxParameterSize
    {
      get
      {
        return 4;
      }
    }

    public static uint VOIPCFG_PNL_PropertyID
    {
      get
      {
        return 5310;
      }
    }

    public static uint VOIPCFG_PN_ParameterNumber
    {
      get
      {
        return 3;
      }
    }

    public static uint VOIPCFG_PN_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint VOIPCFG_PN_PropertyID
    {
      get
      {
        return 5311;
      }
    }

    public static uint VOIPCFG_PVL_ParameterNumber
    {
      get
      {
        return 4;
      }
    }

    public static uint VOIPCFG_PVL_MaxParameterSize
    {
      get
      {
        return 4;
      }
    }

    public static uint VOIPCFG_PVL_PropertyID
    {
      get
      {
        return 5312;
      }
    }

    public static uint VOIPCFG_PV_ParameterNumber
    {
      get
      {
        return 5;
      }
    }

    public static uint VOIPCFG_PV_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint VOIPCFG_PV_PropertyID
    {
      get
      {
        return 5313;
      }
    }

    public static uint VOIPCFG_MSGL_ParameterNumber
    {
      get
      {
        return 6;
      }
    }

    public static uint VOIPCFG_MSGL_MaxParameterSize
    {
      get
      {
        return 4;
      }
    }

    public static uint VOIPCFG_MSGL_PropertyID
    {
      get
      {
        return 5314;
      }
    }

    public static uint VOIPCFG_MSG_ParameterNumber
    {
      get
      {
        return 7;
      }
    }

    public static uint VOIPCFG_MSG_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint VOIPCFG_MSG_PropertyID
    {
      get
      {
        return 5315;
      }
    }

    /// <summary>
    /// ID, RmrLabel and RmrType have ParameterNumber and MaxParameterSize 0 and are not written as
    /// numbered parameters; ID only appears in the group prefix of the config strings.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint ID_PropertyID
    {
      get
      {
        return 5480;
      }
    }

    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }

    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539;
      }
    }

    /// <summary>
    /// Virtual so derived types can add their own defaults. Because the constructor calls it, an
    /// override runs before any derived constructor body. Calling it on a live object raises one
    /// PropertyChanged per property while notifications are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      VOIPCFG_BXNL = 0.000M;
      VOIPCFG_BXN = "";
      VOIPCFG_PNL = 0.000M;
      VOIPCFG_PN = "";
      VOIPCFG_PVL = 0.000M;
      VOIPCFG_PV = "";
      VOIPCFG_MSGL = 0.000M;
      VOIPCFG_MSG = "";
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters, so each value is revalidated and each property
    /// raises its own notification unless SetSendNotification(false) was called first.
    /// </summary>
    public void SetValues(CVOIPCFG voipcfg)
    {
      VOIPCFG_BXNL = voipcfg.VOIPCFG_BXNL;
      VOIPCFG_BXN = voipcfg.VOIPCFG_BXN;
      VOIPCFG_PNL = voipcfg.VOIPCFG_PNL;
      VOIPCFG_PN = voipcfg.VOIPCFG_PN;
      VOIPCFG_PVL = voipcfg.VOIPCFG_PVL;
      VOIPCFG_PV = voipcfg.VOIPCFG_PV;
      VOIPCFG_MSGL = voipcfg.VOIPCFG_MSGL;
      VOIPCFG_MSG = voipcfg.VOIPCFG_MSG;
      ID = voipcfg.ID;
      RmrLabel = voipcfg.RmrLabel;
      RmrType = voipcfg.RmrType;
    }

    /// <summary>
    /// Value equality over all eleven fields: strings compare by content and decimals by numeric
    /// value, so 1.0 equals 1.000.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is CVOIPCFG && _VOIPCFG.VOIPCFG_BXNL == ((CVOIPCFG)other)._VOIPCFG.VOIPCFG_BXNL && _VOIPCFG.VOIPCFG_BXN == ((CVOIPCFG)other)._VOIPCFG.VOIPCFG_BXN && _VOIPCFG.VOIPCFG_PNL == ((CVOIPCFG)other)._VOIPCFG.VOIPCFG_PNL && _VOIPCFG.VOIPCFG_PN == ((CVOIPCFG)other)._VOIPCFG.VOIPCFG_PN && _VOIPCFG.VOIPCFG_PVL == ((CVOIPCFG)other)._VOIPCFG.VOIPCFG_PVL && _VOIPCFG.VOIPCFG_PV == ((CVOIPCFG)other)._VOIPCFG.VOIPCFG_PV && _VOIPCFG.VOIPCFG_MSGL == ((CVOIPCFG)other)._VOIPCFG.VOIPCFG_MSGL && _VOIPCFG.VOIPCFG_MSG == ((CVOIPCFG)other)._VOIPCFG.VOIPCFG_MSG && _VOIPCFG.ID == ((CVOIPCFG)other)._VOIPCFG.ID && _VOIPCFG.RmrLabel == ((CVOIPCFG)other)._VOIPCFG.RmrLabel && _VOIPCFG.RmrType == ((CVOIPCFG)other)._VOIPCFG.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return IsValidVOIPCFG_BXNL(_VOIPCFG.VOIPCFG_BXNL) || IsValidVOIPCFG_BXN(_VOIPCFG.VOIPCFG_BXN) || IsValidVOIPCFG_PNL(_VOIPCFG.VOIPCFG_PNL) || IsValidVOIPCFG_PN(_VOIPCFG.VOIPCFG_PN) || IsValidVOIPCFG_PVL(_VOIPCFG.VOIPCFG_PVL) || IsValidVOIPCFG_PV(_VOIPCFG.VOIPCFG_PV) || IsValidVOIPCFG_MSGL(_VOIPCFG.VOIPCFG_MSGL) || IsValidVOIPCFG_MSG(_VOIPCFG.VOIPCFG_MSG) || IsValidID(_VOIPCFG.ID) || IsValidRmrLabel(_VOIPCFG.RmrLabel) || IsValidRmrType(_VOIPCFG.RmrType);
    }

    /// <summary>
    /// Prefixes every line with group 0 and the ID. With ID 5 and VOIPCFG_BXNL 12.5, the first line
    /// reads 0,5,0,0,12.5. Decimals are formatted with the current culture, so a culture that uses
    /// a decimal comma writes 12,5.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      {
        string groupNumber = String.Format("{0},{1},", (ushort)0, ID);
        GetEPAConfigString(groupNumber, ref configString);
      }
    }

    /// <summary>
    /// Appends rather than replaces. It writes eight lines, one per parameter 0 to 7, each made of
    /// configBeginning, sub-block 0, the index and the value, and each ends in CR LF.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, VOIPCFG_BXNL);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, VOIPCFG_BXN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, VOIPCFG_PNL);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, VOIPCFG_PN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, VOIPCFG_PVL);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, VOIPCFG_PV);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)6, VOIPCFG_MSGL);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)7, VOIPCFG_MSG);
    }

    /// <summary>
    /// Overwrites configString with the group part alone and no trailing comma; ID 5 gives 0,5.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = String.Format("{0},{1}", (ushort)0, ID);
    }

    /// <summary>
    /// Only sub-block 0 with a parameter from 0 to 7 yields text, in the form prefix,value without
    /// the indices. Any other combination leaves macrostring empty.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 0)
      {
        switch (parameterNumber)
        {
          case 0:
            macrostring = String.Format("{0},{1}", prefix, VOIPCFG_BXNL);
            break;

          case 1:
            macrostring = String.Format("{0},{1}", prefix, VOIPCFG_BXN);
            break;

          case 2:
            macrostring = String.Format("{0},{1}", prefix, VOIPCFG_PNL);
            break;

          case 3:
            macrostring = String.Format("{0},{1}", prefix, VOIPCFG_PN);
            break;

          case 4:
            macrostring = String.Format("{0},{1}", prefix, VOIPCFG_PVL);
            break;

          case 5:
            macrostring = String.Format("{0},{1}", prefix, VOIPCFG_PV);
            break;

          case 6:
            macrostring = String.Format("{0},{1}", prefix, VOIPCFG_MSGL);
            break;

          case 7:
            macrostring = String.Format("{0},{1}", prefix, VOIPCFG_MSG);
            break;

        }
      }
    }

    /// <summary>
    /// Sums only the fixed sizes, 4+0+4+0+4+0+4+0+0 = 16, so the result is the string 16 however
    /// long the strings are.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint tempLength = VOIPCFG_BXNL_MaxParameterSize + VOIPCFG_BXN_MaxParameterSize + VOIPCFG_PNL_MaxParameterSize + VOIPCFG_PN_MaxParameterSize + VOIPCFG_PVL_MaxParameterSize + VOIPCFG_PV_MaxParameterSize + VOIPCFG_MSGL_MaxParameterSize + VOIPCFG_MSG_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", tempLength);
    }

    /// <summary>
    /// Appends four pairs to payload. In each pair C1Packet encodes the decimal, given width 4 and
    /// the length of the decimal's ToString text, and the string follows unchanged.
    /// SetEPACommandPayload reads them back in this same order.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload += C1Packet.ConvertNumberToString(VOIPCFG_BXNL, VOIPCFG_BXNL_MaxParameterSize, VOIPCFG_BXNL.ToString().Length);
      payload += VOIPCFG_BXN;
      payload += C1Packet.ConvertNumberToString(VOIPCFG_PNL, VOIPCFG_PNL_MaxParameterSize, VOIPCFG_PNL.ToString().Length);
      payload += VOIPCFG_PN;
      payload += C1Packet.ConvertNumberToString(VOIPCFG_PVL, VOIPCFG_PVL_MaxParameterSize, VOIPCFG_PVL.ToString().Length);
      payload += VOIPCFG_PV;
      payload += C1Packet.ConvertNumberToString(VOIPCFG_MSGL, VOIPCFG_MSGL_MaxParameterSize, VOIPCFG_MSGL.ToString().Length);
      payload += VOIPCFG_MSG;
    }

    /// <summary>
    /// successfulBytes is a cursor into payload. It is passed by reference to C1Packet for each
    /// number and then used as the start of the string that follows. For example, if the first
    /// number reads 3 and the text after it starts with abc, VOIPCFG_BXN becomes abc and the cursor
    /// moves 3 past it.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int successfulBytes = 0;
      VOIPCFG_BXNL = C1Packet.ConvertStringToNumber(payload, ref successfulBytes, VOIPCFG_BXNL_MaxParameterSize); // convert string to long
      int paramterLength = 0; // set length to zero
      // The count is read back from the property after assignment, so it is the clamped value, or
      // the old one if the parsed number failed validation. A negative count, or one that runs
      // past the end of the payload, makes Substring throw ArgumentOutOfRangeException.
      paramterLength = Convert.ToInt32(VOIPCFG_BXNL); // change length to size of variable
      // Trim removes NUL padding from both ends of the text. The cursor below still advances by
      // the full count, padding included.
      VOIPCFG_BXN = (payload.Substring(successfulBytes, paramterLength)).Trim('\0');
      successfulBytes += paramterLength;
      VOIPCFG_PNL = C1Packet.ConvertStringToNumber(payload, ref successfulBytes, VOIPCFG_PNL_MaxParameterSize); // convert string to long
      paramterLength = Convert.ToInt32(VOIPCFG_PNL); // change length to size of variable
      VOIPCFG_PN = (payload.Substring(successfulBytes, paramterLength)).Trim('\0');
      successfulBytes += paramterLength;
      VOIPCFG_PVL = C1Packet.ConvertStringToNumber(payload, ref successfulBytes, VOIPCFG_PVL_MaxParameterSize); // convert string to long
      paramterLength = Convert.ToInt32(VOIPCFG_PVL); // change length to size of variable
      VOIPCFG_PV = (payload.Substring(successfulBytes, paramterLength)).Trim('\0');
      successfulBytes += paramterLength;
      VOIPCFG_MSGL = C1Packet.ConvertStringToNumber(payload, ref successfulBytes, VOIPCFG_MSGL_MaxParameterSize); // convert string to long
      paramterLength = Convert.ToInt32(VOIPCFG_MSGL); // change length to size of variable
      VOIPCFG_MSG = (payload.Substring(successfulBytes, paramterLength)).Trim('\0');
      successfulBytes += paramterLength;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Passing no argument turns notifications back on; passing false silences every setter until
    /// it is called again.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }

    protected virtual void OnPropertyChanged(string name)
    {
      if ((PropertyChanged != null) && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    /// <summary>
    /// Works in thousandths through Convert.ToInt64 on value*1000. The range test covers -999 to
    /// 9999, and the remainder by 10 allows at most two decimals: 12.34 gives 12340 and remainder
    /// 0, so it is valid; 12.345 gives 12345 and remainder 5, so it is invalid.
    /// </summary>
    protected bool IsValidVOIPCFG_BXNL(decimal voipcfg_bxnl)
    {
      bool success = true;
      if (Convert.ToInt64(voipcfg_bxnl * 1000) < Convert.ToInt64(-999.000M * 1000) || Convert.ToInt64(voipcfg_bxnl * 1000) > Convert.ToInt64(9999.000M * 1000))
      {
        success = false;
      }
      else
      {
        if ((Convert.ToInt64(voipcfg_bxnl * 1000) % Convert.ToInt64(0.010M * 1000)) != 0)
        {
          if (voipcfg_bxnl != 9999.000M)
          {
            success = false;
          }
        }
      }
      return success;
    }

    /// <summary>
    /// Null and strings over 65535 characters fail; the empty string passes.
    /// </summary>
    protected bool IsValidVOIPCFG_BXN(string voipcfg_bxn)
    {
      bool success = true;
      if (voipcfg_bxn == null || voipcfg_bxn.Length < 0 || voipcfg_bxn.Length > 65535)
      {
        success = false;
      }
      return success;
    }

    protected bool IsValidVOIPCFG_PNL(decimal voipcfg_pnl)
    {
      bool success = true;
      if (Convert.ToInt64(voipcfg_pnl * 1000) < Convert.ToInt64(-999.000M * 1000) || Convert.ToInt64(voipcfg_pnl * 1000) > Convert.ToInt64(9999.000M * 1000))
      {
        success = false;
      }
      else
      {
        if ((Convert.ToInt64(voipcfg_pnl * 1000) % Convert.ToInt64(0.010M * 1000)) != 0)
        {
          if (voipcfg_pnl != 9999.000M)
          {
            success = false;
          }
        }
      }
      return success;
    }

    protected bool IsValidVOIPCFG_PN(string voipcfg_pn)
    {
      bool success = true;
      if (voipcfg_pn == null || voipcfg_pn.Length < 0 || voipcfg_pn.Length > 65535)
      {
        success = false;
      }
      return success;
    }

    protected bool IsValidVOIPCFG_PVL(decimal voipcfg_pvl)
    {
      bool success = true;
      if (Convert.ToInt64(voipcfg_pvl * 1000) < Convert.ToInt64(-999.000M * 1000) || Convert.ToInt64(voipcfg_pvl * 1000) > Convert.ToInt64(9999.000M * 1000))
      {
        success = false;
      }
      else
      {
        if ((Convert.ToInt64(voipcfg_pvl * 1000) % Convert.ToInt64(0.010M * 1000)) != 0)
        {
          if (voipcfg_pvl != 9999.000M)
          {
            success = false;
          }
        }
      }
      return success;
    }

    protected bool IsValidVOIPCFG_PV(string voipcfg_pv)
    {
      bool success = true;
      if (voipcfg_pv == null || voipcfg_pv.Length < 0 || voipcfg_pv.Length > 65535)
      {
        success = false;
      }
      return success;
    }

    protected bool IsValidVOIPCFG_MSGL(decimal voipcfg_msgl)
    {
      bool success = true;
      if (Convert.ToInt64(voipcfg_msgl * 1000) < Convert.ToInt64(-999.000M * 1000) || Convert.ToInt64(voipcfg_msgl * 1000) > Convert.ToInt64(9999.000M * 1000))
      {
        success = false;
      }
      else
      {
        if ((Convert.ToInt64(voipcfg_msgl * 1000) % Convert.ToInt64(0.010M * 1000)) != 0)
        {
          if (voipcfg_msgl != 9999.000M)
          {
            success = false;
          }
        }
      }
      return success;
    }

    protected bool IsValidVOIPCFG_MSG(string voipcfg_msg)
    {
      bool success = true;
      if (voipcfg_msg == null || voipcfg_msg.Length < 0 || voipcfg_msg.Length > 65535)
      {
        success = false;
      }
      return success;
    }

    /// <summary>
    /// Accepts 0 up to 0xFFFFFF00; the ID setter caps larger values before calling this, so they
    /// never reach it from there.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool success = true;
      if (id < 0 || id > 0xFFFFFF00)
      {
        success = false;
      }
      else
      {
        if ((id % 1) != 0)
        {
          if (id != 0xFFFFFF00)
          {
            success = false;
          }
        }
      }
      return success;
    }

    /// <summary>
    /// Labels allow up to 255 characters, including empty; null fails.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool success = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        success = false;
      }
      return success;
    }

    /// <summary>
    /// Same 255-character limit as RmrLabel.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool success = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        success = false;
      }
      return success;
    }

  }
}
