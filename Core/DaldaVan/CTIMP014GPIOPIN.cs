/*
 * Holds one pin's mode, state and label plus an ID and two text fields, and converts them to and
 * from the text forms its parent block uses. Setters clamp numbers into range (mode 1–4, state
 * 0–7) and ignore strings that are null or too long, then raise PropertyChanged unless
 * notifications are off. GetEPAConfigString writes one comma-separated line per pin parameter, and
 * GetEPAMacroString returns a single parameter chosen by number. GetEPACommandPayload and
 * SetEPACommandPayload write and read a fixed-order payload of mode, state and label. A parent
 * block supplies the config and macro prefixes, while the pin's own overload builds a "1,<ID>,"
 * prefix when it is called directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using C1Packet = PelreTix.C1Packet;

namespace DaldaVan
{
  public class CTIMP014GPIOPIN : INotifyPropertyChanged
  {
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct STIMP014GPIOPIN
    {
      public byte TIMP014GPIOPIN_PIN_MODE;
      public ushort TIMP014GPIOPIN_PIN_STATE;
      public string TIMP014GPIOPIN_PIN_LABEL;
      public UInt32 ID;
      public string RmrLabel;
      public string RmrType;
    }

    /// <summary>
    /// All six property values live here, and Equals reads them directly. Mode starts at 0 in this
    /// struct until SetDefaultValues moves it to 1.
    /// </summary>
    private STIMP014GPIOPIN _TIMP014GPIOPIN;


    /// <summary>
    /// Keep track of unknown xml elements and attributes for roundtrip
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		//!+ Nested Blocks/SubBlocks
		//!- Nested Blocks/SubBlocks


    protected bool _SendNotification = true;

    public CTIMP014GPIOPIN()
    {
      // The strings start empty so the getters do not return null, even if an override of the
      // virtual SetDefaultValues leaves them alone; after that, the setters refuse null.
      _TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_LABEL = string.Empty;
      _TIMP014GPIOPIN.RmrLabel = string.Empty;
      _TIMP014GPIOPIN.RmrType = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Defaults run through this(), and then all six values are copied through the setters, so they
    /// are clamped and validated again.
    /// </summary>
    public CTIMP014GPIOPIN(CTIMP014GPIOPIN timp014gpiopin)
      : this()
    {
      SetValues(timp014gpiopin);
    }

    ~CTIMP014GPIOPIN()
    {
    }

    #region TIMP014GPIOPIN
    public byte TIMP014GPIOPIN_PIN_MODE
    {
      get { return _TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_MODE; }
      set
      {
        if (value != _TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_MODE)
        {
          byte timp014gpiopin_pin_mode = value;

          // Out-of-range modes are clamped rather than rejected: 0 becomes 1 and 9 becomes 4.
          if (timp014gpiopin_pin_mode > (0x04))
            timp014gpiopin_pin_mode = (0x04);
          if (timp014gpiopin_pin_mode < 0x01)
            timp014gpiopin_pin_mode = 0x01;

          if (IsValidTIMP014GPIOPIN_PIN_MODE(timp014gpiopin_pin_mode) == true)
          {
            _TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_MODE = timp014gpiopin_pin_mode;
          }
        }
        // The event is raised whenever notifications are on, even if the value did not change.
        if (_SendNotification == true)
          OnPropertyChanged("TIMP014GPIOPIN_PIN_MODE");
      }
    }

    public ushort TIMP014GPIOPIN_PIN_STATE
    {
      get { return _TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_STATE; }
      set
      {
        if (value != _TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_STATE)
        {
          ushort timp014gpiopin_pin_state = value;

          // Any state above 7 is stored as 7; for example, 100 becomes 7.
          if (timp014gpiopin_pin_state > (0x07))
            timp014gpiopin_pin_state = (0x07);
          if (timp014gpiopin_pin_state < 0x00)
            timp014gpiopin_pin_state = 0x00;

          if (IsValidTIMP014GPIOPIN_PIN_STATE(timp014gpiopin_pin_state) == true)
          {
            _TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_STATE = timp014gpiopin_pin_state;
          }
        }
        if (_SendNotification == true)
          OnPropertyChanged("TIMP014GPIOPIN_PIN_STATE");
      }
    }

    public string TIMP014GPIOPIN_PIN_LABEL
    {
      get { return _TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_LABEL; }
      set
      {
        if (value != _TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_LABEL)
        {
          string timp014gpiopin_pin_label = value;


          // A null label, or one longer than 129 characters, is ignored and the old label stays;
          // nothing is truncated.
          if (IsValidTIMP014GPIOPIN_PIN_LABEL(timp014gpiopin_pin_label) == true)
          {
            _TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_LABEL = timp014gpiopin_pin_label;
          }
        }
        if (_SendNotification == true)
          OnPropertyChanged("TIMP014GPIOPIN_PIN_LABEL");
      }
    }

    public UInt32 ID
    {
      get { return _TIMP014GPIOPIN.ID; }
      set
      {
        if (value != _TIMP014GPIOPIN.ID)
        {
          UInt32 id = value;

          // Clamped to 0xFFFFFF00, the same ceiling the parent block uses for its ID.
          if (id > (0xFFFFFF00U))
            id = (0xFFFFFF00U);
          if (id < 0)
            id = 0;

          if (IsValidID(id) == true)
          {
            _TIMP014GPIOPIN.ID = id;
          }
        }
        if (_SendNotification == true)
          OnPropertyChanged("ID");
      }
    }

    public string RmrLabel
    {
      get { return _TIMP014GPIOPIN.RmrLabel; }
      set
      {
        if (value != _TIMP014GPIOPIN.RmrLabel)
        {
          string label = value;


          // A null value or one over 255 characters leaves the old value in place; an empty string
          // is accepted.
          if (IsValidRmrLabel(label) == true)
          {
            _TIMP014GPIOPIN.RmrLabel = label;
          }
        }
        if (_SendNotification == true)
          OnPropertyChanged("RmrLabel");
      }
    }

    public string RmrType
    {
      get { return _TIMP014GPIOPIN.RmrType; }
      set
      {
        if (value != _TIMP014GPIOPIN.RmrType)
        {
          string type = value;


          if (IsValidRmrType(type) == true)
          {
            _TIMP014GPIOPIN.RmrType = type;
          }
        }
        if (_SendNotification == true)
          OnPropertyChanged("RmrType");
      }
    }

    #endregion TIMP014GPIOPIN

		#region Nested Blocks/SubBlocks
		#endregion //!Nested Blocks/SubBlocks

    /// <summary>
    /// Parameter numbers 1, 2 and 3 are the switch cases in GetEPAMacroString and the second
    /// field of each config line.
    /// </summary>
    static public UInt32 TIMP014GPIOPIN_PIN_MODE_ParameterNumber
    {
      get { return 0x01; }
    }

    /// <summary>
    /// These widths drive GetEPAPayloadLength and also set the field boundaries used to write and
    /// read the command payload.
    /// </summary>
    static public UInt32 TIMP014GPIOPIN_PIN_MODE_MaxParameterSize
    {
      get { return 3; }
    }

    static public UInt32 TIMP014GPIOPIN_PIN_MODE_PropertyID
    {
      get { return 0x72C; }
    }

    static public UInt32 TIMP014GPIOPIN_PIN_STATE_ParameterNumber
    {
      get { return 0x02; }
    }

    static public UInt32 TIMP014GPIOPIN_PIN_STATE_MaxParameterSize
    {
      get { return 7; }
    }

    static public UInt32 TIMP014GPIOPIN_PIN_STATE_PropertyID
    {
      get { return 0x72D; }
    }

    static public UInt32 TIMP014GPIOPIN_PIN_LABEL_ParameterNumber
    {
      get { return 0x03; }
    }

    static public UInt32 TIMP014GPIOPIN_PIN_LABEL_MaxParameterSize
    {
      get { return 129; }
    }

    static public UInt32 TIMP014GPIOPIN_PIN_LABEL_PropertyID
    {
      get { return 0x72E; }
    }

    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and width 0, and they appear in none of the
    /// config lines, macros or payload fields.
    /// </summary>
    static public UInt32 ID_ParameterNumber
    {
      get { return 0; }
    }

    static public UInt32 ID_MaxParameterSize
    {
      get { return 0; }
    }

    static public UInt32 ID_PropertyID
    {
      get { return 0x1568; }
    }

    static public UInt32 RmrLabel_ParameterNumber
    {
      get { return 0; }
    }

    static public UInt32 RmrLabel_MaxParameterSize
    {
      get { return 0; }
    }

    static public UInt32 RmrLabel_PropertyID
    {
      get { return 0x10002; }
    }

    static public UInt32 RmrType_ParameterNumber
    {
      get { return 0; }
    }

    static public UInt32 RmrType_MaxParameterSize
    {
      get { return 0; }
    }

    static public UInt32 RmrType_PropertyID
    {
      get { return 0x10003; }
    }


    public virtual void SetDefaultValues()
    {
      // Mode 1 is the lowest value the setter accepts. CTIMP014GPIO sets this pin's ID to 1 right
      // after calling this method.
      TIMP014GPIOPIN_PIN_MODE = 1;
      TIMP014GPIOPIN_PIN_STATE = 0;
      TIMP014GPIOPIN_PIN_LABEL = "";
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Values go through the setters, so each one is clamped and validated as usual and may raise
    /// PropertyChanged.
    /// </summary>
    public void SetValues(CTIMP014GPIOPIN timp014gpiopin)
    {
      TIMP014GPIOPIN_PIN_MODE = timp014gpiopin.TIMP014GPIOPIN_PIN_MODE;
      TIMP014GPIOPIN_PIN_STATE = timp014gpiopin.TIMP014GPIOPIN_PIN_STATE;
      TIMP014GPIOPIN_PIN_LABEL = timp014gpiopin.TIMP014GPIOPIN_PIN_LABEL;
      ID = timp014gpiopin.ID;
      RmrLabel = timp014gpiopin.RmrLabel;
      RmrType = timp014gpiopin.RmrType;
    }

    public override bool Equals(object other)
    {
      bool bSame = false;

      // Compares all six stored fields. A null or non-CTIMP014GPIOPIN argument gives false, and
      // the notification flag and unknown-node lists are not compared.
      if (other is CTIMP014GPIOPIN)
      {
        bSame = true;
        if (_TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_MODE != ((CTIMP014GPIOPIN)other)._TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_MODE)
          return false;
        if (_TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_STATE != ((CTIMP014GPIOPIN)other)._TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_STATE)
          return false;
        if (_TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_LABEL != ((CTIMP014GPIOPIN)other)._TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_LABEL)
          return false;
        if (_TIMP014GPIOPIN.ID != ((CTIMP014GPIOPIN)other)._TIMP014GPIOPIN.ID)
          return false;
        if (_TIMP014GPIOPIN.RmrLabel != ((CTIMP014GPIOPIN)other)._TIMP014GPIOPIN.RmrLabel)
          return false;
        if (_TIMP014GPIOPIN.RmrType != ((CTIMP014GPIOPIN)other)._TIMP014GPIOPIN.RmrType)
          return false;
      }
      return bSame;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      bool bValid = IsValidTIMP014GPIOPIN_PIN_MODE(_TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_MODE)
        || IsValidTIMP014GPIOPIN_PIN_STATE(_TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_STATE)
        || IsValidTIMP014GPIOPIN_PIN_LABEL(_TIMP014GPIOPIN.TIMP014GPIOPIN_PIN_LABEL)
        || IsValidID(_TIMP014GPIOPIN.ID)
        || IsValidRmrLabel(_TIMP014GPIOPIN.RmrLabel)
        || IsValidRmrType(_TIMP014GPIOPIN.RmrType);


      return bValid;
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // When called directly, lines start with "1,<ID>,": ID 0 with mode 2 gives "1,0,1,1,2\r\n".
      string configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Each line is the prefix, sub-block 1, the parameter number and the value, ending in CR LF,
      // and it is appended. For the prefix "21,5," a state of 3 gives "21,5,1,2,3\r\n".
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, TIMP014GPIOPIN_PIN_MODE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, TIMP014GPIOPIN_PIN_STATE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)3, TIMP014GPIOPIN_PIN_LABEL);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
			#region GetEPAConfigGroupString
      // This overwrites configString: ID 7 gives "1,7".
      configString = string.Format("{0},{1}", (UInt16)1, ID);
			#endregion GetEPAConfigGroupString
    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      // Cleared first, so a sub-block other than 1, or a parameter number outside 1–3, returns an
      // empty string.
      macrostring = string.Empty;

      string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      if (subBlockNumber == 1)
      {
        switch (parameterNumber)
        {
          case 1:
            {
              // The value follows the prefix after a comma: prefix "P" with mode 3 gives "P,3".
              macrostring = string.Format("{0},{1}", prefix, TIMP014GPIOPIN_PIN_MODE);
            }
            break;
          case 2:
            {
              macrostring = string.Format("{0},{1}", prefix, TIMP014GPIOPIN_PIN_STATE);
            }
            break;
          case 3:
            {
              macrostring = string.Format("{0},{1}", prefix, TIMP014GPIOPIN_PIN_LABEL);
            }
            break;
          default:
            break;
        }
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums 3 + 7 + 129 = 139, adds ID's width of 0, and reports the total as the decimal text
      // "139".
      UInt32 maxParameterSize = CTIMP014GPIOPIN.TIMP014GPIOPIN_PIN_MODE_MaxParameterSize + CTIMP014GPIOPIN.TIMP014GPIOPIN_PIN_STATE_MaxParameterSize + CTIMP014GPIOPIN.TIMP014GPIOPIN_PIN_LABEL_MaxParameterSize;

      maxParameterSize += CTIMP014GPIOPIN.ID_MaxParameterSize;

      payloadLength = string.Format("{0}", maxParameterSize);
    }

    /// <summary>
    /// Field order here is mode, state, then label, and it must match the parse order in
    /// SetEPACommandPayload.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Each number is passed to C1Packet with its field width and the length of its decimal text.
      // The result is appended, so payload can already hold earlier fields.
      payload += C1Packet.ConvertNumberToString(TIMP014GPIOPIN_PIN_MODE, TIMP014GPIOPIN_PIN_MODE_MaxParameterSize, TIMP014GPIOPIN_PIN_MODE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP014GPIOPIN_PIN_STATE, TIMP014GPIOPIN_PIN_STATE_MaxParameterSize, TIMP014GPIOPIN_PIN_STATE.ToString().Length);
      // The label is padded with NULs to its 129-character field, so the payload is the 139
      // characters that SetEPACommandPayload reads.
      payload += TIMP014GPIOPIN_PIN_LABEL.PadRight((int)TIMP014GPIOPIN_PIN_LABEL_MaxParameterSize, '\0');
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      int startPosition = 0;
      // startPosition is passed by ref so each read begins where the previous field ended. Parsed
      // values go through the setters, so a mode of 0 read here is stored as 1; Convert.ToByte
      // throws OverflowException for a number above 255.
      TIMP014GPIOPIN_PIN_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014GPIOPIN_PIN_MODE_MaxParameterSize));
      TIMP014GPIOPIN_PIN_STATE = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014GPIOPIN_PIN_STATE_MaxParameterSize));
      // The label is read as exactly 129 characters from the current position, and NULs are
      // trimmed from both ends. A payload too short for that makes Substring throw
      // ArgumentOutOfRangeException.
      TIMP014GPIOPIN_PIN_LABEL = payload.Substring(startPosition, (int)TIMP014GPIOPIN_PIN_LABEL_MaxParameterSize).Trim(new char[] { '\0' });
      startPosition += (int)TIMP014GPIOPIN_PIN_LABEL_MaxParameterSize;
    }

    public virtual void SetSendNotification(bool send = true)
    {
      // Affects only this pin; CTIMP014GPIO.SetSendNotification calls this method to pass its
      // setting down.
      _SendNotification = send;
    }

    #region IsValid SubFunctions
    /// <summary>
    /// Accepts 1 through 4, exactly the range the mode setter clamps to, so any clamped mode
    /// passes.
    /// </summary>
    protected bool IsValidTIMP014GPIOPIN_PIN_MODE(byte timp014gpiopin_pin_mode)
    {
      bool bIsValid = true;

      if (timp014gpiopin_pin_mode < 0x01 || timp014gpiopin_pin_mode > 0x04)
      {
        bIsValid = false;
      }
      else if ((timp014gpiopin_pin_mode - 0x01) % 0x01 != 0 && timp014gpiopin_pin_mode != 0x04)
      {
        bIsValid = false;
      }

      return bIsValid;
    }

    /// <summary>
    /// Accepts 0 through 7, matching the state setter's clamp.
    /// </summary>
    protected bool IsValidTIMP014GPIOPIN_PIN_STATE(ushort timp014gpiopin_pin_state)
    {
      bool bIsValid = true;

      if (timp014gpiopin_pin_state < 0x00 || timp014gpiopin_pin_state > 0x07)
      {
        bIsValid = false;
      }
      else if (timp014gpiopin_pin_state % 0x01 != 0 && timp014gpiopin_pin_state != 0x07)
      {
        bIsValid = false;
      }

      return bIsValid;
    }

    /// <summary>
    /// Fails on null and on any label longer than 129 characters, which is the same width the
    /// payload gives the label field.
    /// </summary>
    protected bool IsValidTIMP014GPIOPIN_PIN_LABEL(string timp014gpiopin_pin_label)
    {
      bool bIsValid = true;

      if (timp014gpiopin_pin_label == null || timp014gpiopin_pin_label.Length < 0 || timp014gpiopin_pin_label.Length > 129)
      {
        bIsValid = false;
      }

      return bIsValid;
    }

    /// <summary>
    /// Uses the same range of 0 to 0xFFFFFF00 as the parent block's ID check.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool bIsValid = true;

      if (id < 0x00000000 || id > 0xFFFFFF00)
      {
        bIsValid = false;
      }
      else if (id % 1 != 0 && id != 0xFFFFFF00)
      {
        bIsValid = false;
      }

      return bIsValid;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool bIsValid = true;

      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        bIsValid = false;
      }

      return bIsValid;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool bIsValid = true;

      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        bIsValid = false;
      }

      return bIsValid;
    }

    #endregion IsValid SubFunctions

    #region INotifyPropertyChanged Members

    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // The flag is checked again here, so a subclass that calls this directly is still silenced
      // when notifications are off.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion INotifyPropertyChanged Members
  }
}
