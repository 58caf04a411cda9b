/*
 * Keeps a limiter's enable flag and threshold, plus an ID and two label strings, in one private
 * struct, and converts them to and from several text forms. Every write goes through the property
 * setters, whether it comes from callers, SetDefaultValues, SetValues or SetEPACommandPayload. The
 * setters clamp, validate and raise PropertyChanged. GetEPAConfigString, GetEPAMacroString and
 * GetEPACommandPayload write the two limiter values in parameter order 1 then 2.
 * SetEPACommandPayload reads them back in that same order, with widths taken from the
 * MaxParameterSize properties.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace DaldaVan
{
  /// <summary>
  /// Holds one output line limiter's settings. Setters clamp and validate values, Equals compares
  /// them field by field, and the IXDEZO methods build the text sent to the device for sub-block
  /// 7.
  /// </summary>
  public class CTIMP013Output_LineLIMITER : INotifyPropertyChanged
  {
    /// <summary>
    /// Only LIMITER_ENABLE and LIMITER_THRESHOLD reach the device strings. ID appears only as the
    /// second field of the config prefix, and the two Rmr strings appear in no output here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP013Output_LineLIMITER
    {
      public byte LIMITER_ENABLE;
      public decimal LIMITER_THRESHOLD;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    /// <summary>
    /// Backing store for every property. Equals and IsValid read it directly and skip the getters.
    /// </summary>
    STIMP013Output_LineLIMITER _TIMP013Output_LineLIMITER;

    
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// When false, setters still store accepted values but raise no PropertyChanged.
    /// OnPropertyChanged checks this flag again.
    /// </summary>
    protected bool _SendNotification = true;

    public CTIMP013Output_LineLIMITER()
    {
      // The struct's string fields start as null. They are set to empty here so they are non-null
      // before SetDefaultValues runs. Later null assignments are rejected by IsValidRmrLabel and
      // IsValidRmrType, so the fields stay non-null.
      _TIMP013Output_LineLIMITER.RmrLabel = string.Empty;
      _TIMP013Output_LineLIMITER.RmrType = string.Empty;

      SetDefaultValues();
    }

    /// <summary>
    /// this() applies the defaults first. SetValues then copies each source value through the
    /// setters, so it is clamped and validated again. No handler can be attached yet, so no events
    /// fire here.
    /// </summary>
    public CTIMP013Output_LineLIMITER(CTIMP013Output_LineLIMITER timp013output_linelimiter) : this()
    {
      SetValues(timp013output_linelimiter);
    }

    ~CTIMP013Output_LineLIMITER()
    {
    }

    #region Public Properties

    public byte LIMITER_ENABLE
    {
      get { return _TIMP013Output_LineLIMITER.LIMITER_ENABLE; }
      set
      {
        // A value equal to the current one skips clamping and storing, but the notification below
        // still fires. Example: setting 5 clamps to 2, which passes validation and is stored.
        if (value != _TIMP013Output_LineLIMITER.LIMITER_ENABLE)
        {
          byte byteValue = value;
          if (byteValue > 2)
            byteValue = 2;
          if (byteValue < 0)
            byteValue = 0;
          if (IsValidLIMITER_ENABLE(byteValue))
            _TIMP013Output_LineLIMITER.LIMITER_ENABLE = byteValue;
        }
        // Raised whether the value was stored, rejected or unchanged.
        if (_SendNotification)
          OnPropertyChanged("LIMITER_ENABLE");
      }
    }

    public decimal LIMITER_THRESHOLD
    {
      get { return _TIMP013Output_LineLIMITER.LIMITER_THRESHOLD; }
      set
      {
        // Example: 25.3 clamps to 20.000 and is stored. -70 clamps to -65.000, and -65000 % 500 is
        // 0, so it is stored. -3.2 becomes -3200, and -3200 % 500 is -200, so it is rejected and
        // the old threshold stays.
        if (value != _TIMP013Output_LineLIMITER.LIMITER_THRESHOLD)
        {
          decimal decimalValue = value;
          if (decimalValue > 20.000m)
            decimalValue = 20.000m;
          if (decimalValue < -65.000m)
            decimalValue = -65.000m;
          if (IsValidLIMITER_THRESHOLD(decimalValue))
            _TIMP013Output_LineLIMITER.LIMITER_THRESHOLD = decimalValue;
        }
        if (_SendNotification)
          OnPropertyChanged("LIMITER_THRESHOLD");
      }
    }

    public uint ID
    {
      get { return _TIMP013Output_LineLIMITER.ID; }
      set
      {
        // Values above 4294967040 are clamped to it. Every value from 0 up to that bound is then
        // accepted by IsValidID.
        if (value != _TIMP013Output_LineLIMITER.ID)
        {
          uint uintValue = value;
          if (uintValue > 4294967040u)
            uintValue = 4294967040u;
          if (uintValue < 0u)
            uintValue = 0u;
          if (IsValidID(uintValue))
            _TIMP013Output_LineLIMITER.ID = uintValue;
        }
        if (_SendNotification)
          OnPropertyChanged("ID");
      }
    }

    public string RmrLabel
    {
      get { return _TIMP013Output_LineLIMITER.RmrLabel; }
      set
      {
        // Null, or text longer than 255 characters, is rejected and the previous label kept. An
        // empty string is accepted.
        if (value != _TIMP013Output_LineLIMITER.RmrLabel)
        {
          string stringValue = value;
          if (IsValidRmrLabel(stringValue))
            _TIMP013Output_LineLIMITER.RmrLabel = stringValue;
        }
        if (_SendNotification)
          OnPropertyChanged("RmrLabel");
      }
    }

    public string RmrType
    {
      get { return _TIMP013Output_LineLIMITER.RmrType; }
      set
      {
        if (value != _TIMP013Output_LineLIMITER.RmrType)
        {
          string stringValue = value;
          if (IsValidRmrType(stringValue))
            _TIMP013Output_LineLIMITER.RmrType = stringValue;
        }
        if (_SendNotification)
          OnPropertyChanged("RmrType");
      }
    }

    /// <summary>
    /// Parameter numbers 1 and 2 match the literals 1 and 2 in GetEPAConfigString and in the switch
    /// in GetEPAMacroString, so all three must change together.
    /// </summary>
    public static uint LIMITER_ENABLE_ParameterNumber
    {
      get { return 1u; }
    }

    /// <summary>
    /// The MaxParameterSize values are summed by GetEPAPayloadLength and passed as field widths
    /// when the payload is written and read.
    /// </summary>
    public static uint LIMITER_ENABLE_MaxParameterSize
    {
      get { return 3u; }
    }

    public static uint LIMITER_ENABLE_PropertyID
    {
      get { return 368u; }
    }

    public static uint LIMITER_THRESHOLD_ParameterNumber
    {
      get { return 2u; }
    }

    public static uint LIMITER_THRESHOLD_MaxParameterSize
    {
      get { return 6u; }
    }

    public static uint LIMITER_THRESHOLD_PropertyID
    {
      get { return 369u; }
    }

    /// <summary>
    /// ID, RmrLabel and RmrType all have parameter number 0 and size 0, so they add nothing to the
    /// payload length.
    /// </summary>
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

    #region Public Methods
    /// <summary>
    /// Set the data to some default values.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Each default passes through its setter, so it is checked like any other value and raises
      // PropertyChanged if notifications are on.
      LIMITER_ENABLE = 0;
      LIMITER_THRESHOLD = 0.0m;
      ID = 0u;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies through the setters, so the source's values are clamped and validated again. A null
    /// argument throws on the first read.
    /// </summary>
    public void SetValues(CTIMP013Output_LineLIMITER timp013output_linelimiter)
    {
      LIMITER_ENABLE = timp013output_linelimiter.LIMITER_ENABLE;
      LIMITER_THRESHOLD = timp013output_linelimiter.LIMITER_THRESHOLD;
      ID = timp013output_linelimiter.ID;
      RmrLabel = timp013output_linelimiter.RmrLabel;
      RmrType = timp013output_linelimiter.RmrType;
    }

    /// <summary>
    /// Any instance that passes the is check, including a subclass, is compared on the five struct
    /// fields. Strings are compared by value.
    /// </summary>
    public override bool Equals(object other)
    {
      if (!(other is CTIMP013Output_LineLIMITER))
        return false;
      
      if (_TIMP013Output_LineLIMITER.LIMITER_ENABLE != ((CTIMP013Output_LineLIMITER)other)._TIMP013Output_LineLIMITER.LIMITER_ENABLE)
        return false;
      if (_TIMP013Output_LineLIMITER.LIMITER_THRESHOLD != ((CTIMP013Output_LineLIMITER)other)._TIMP013Output_LineLIMITER.LIMITER_THRESHOLD)
        return false;
      if (_TIMP013Output_LineLIMITER.ID != ((CTIMP013Output_LineLIMITER)other)._TIMP013Output_LineLIMITER.ID)
        return false;
      if (_TIMP013Output_LineLIMITER.RmrLabel != ((CTIMP013Output_LineLIMITER)other)._TIMP013Output_LineLIMITER.RmrLabel)
        return false;
      if (_TIMP013Output_LineLIMITER.RmrType != ((CTIMP013Output_LineLIMITER)other)._TIMP013Output_LineLIMITER.RmrType)
        return false;
      
      return true;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns true as soon as any one stored field passes its check, in the order shown. It
    /// returns false only when all five fail.
    /// </summary>
    public virtual bool IsValid()
    {
      if (IsValidLIMITER_ENABLE(_TIMP013Output_LineLIMITER.LIMITER_ENABLE))
        return true;
      if (IsValidLIMITER_THRESHOLD(_TIMP013Output_LineLIMITER.LIMITER_THRESHOLD))
        return true;
      if (IsValidID(_TIMP013Output_LineLIMITER.ID))
        return true;
      if (IsValidRmrLabel(_TIMP013Output_LineLIMITER.RmrLabel))
        return true;
      if (IsValidRmrType(_TIMP013Output_LineLIMITER.RmrType))
        return true;
      
      return false;
    }

    /// <summary>
    /// Example: with ID 3, enable 1 and threshold -12, this appends "7,3,7,1,1\r\n7,3,7,2,-12\r\n"
    /// to configString.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1}," , (ushort)7 , ID);
      GetEPAConfigString(configBeginning, ref configString);
    }
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends with +=, so text the caller already placed in configString is kept. Each line is
      // prefix, sub-block 7, parameter number, value.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)7 , (ushort)1 , LIMITER_ENABLE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)7 , (ushort)2 , LIMITER_THRESHOLD);
    }

    /// <summary>
    /// Replaces configString rather than appending. With ID 3 the result is "7,3", with no trailing
    /// comma.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}" , (ushort)7, ID );
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Cleared first, so any case not handled below returns an empty string.
      macrostring = string.Empty;
      string configBeginning = string.Format("{0},{1},{2}," , prefix , subBlockNumber, parameterNumber);
      // Only sub-block 7 with parameter 1 or 2 produces text. Example: prefix "M", sub-block 7,
      // parameter 2 and threshold -12 give "M,-12".
      if (subBlockNumber == 7u)
      {
        switch (parameterNumber)
        {
        case 1:
          macrostring = string.Format("{0},{1}" , prefix , LIMITER_ENABLE);
          break;
        case 2:
          macrostring = string.Format("{0},{1}" , prefix , LIMITER_THRESHOLD);
          break;
        default:
          break;
        }
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums to 3 + 6 + 0 = 9, returned as the text "9".
      uint length = LIMITER_ENABLE_MaxParameterSize + LIMITER_THRESHOLD_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The fields are written in parameter order: enable first, then threshold.
      // SetEPACommandPayload must read them back in this same order.
      payload += C1Packet.ConvertNumberToString(LIMITER_ENABLE , LIMITER_ENABLE_MaxParameterSize , LIMITER_ENABLE.ToString().Length );
      // The third argument is the length of the value's current text. For a threshold of -12 it is
      // 3.
      payload += C1Packet.ConvertNumberToString(LIMITER_THRESHOLD , LIMITER_THRESHOLD_MaxParameterSize , LIMITER_THRESHOLD.ToString().Length );
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      // startIndex is passed by reference to both reads, so the second read starts wherever the
      // first one left it.
      int startIndex = 0;
      // Results go through the setters, so the clamp and step rules apply and events fire.
      // Convert.ToByte throws if the parsed enable value is outside the byte range.
      LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, LIMITER_ENABLE_MaxParameterSize));
      LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startIndex, LIMITER_THRESHOLD_MaxParameterSize);
    }

    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Accepts 0, 1 and 2. The setter clamps to 2 before calling this.
    /// </summary>
    protected bool IsValidLIMITER_ENABLE(byte limiter_enable)
    {
      bool valid = true;

      // Check range.
      if (limiter_enable < 0 || limiter_enable > 2)
      {
        valid = false;
      }
      // Check increment.
      else if (limiter_enable % 1 != 0 && limiter_enable != 2)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Compares thousandths as whole numbers. A value passes when it lies in -65.000 to 20.000 and
    /// is a multiple of 0.5. Example: 7.5 gives 7500 % 500 = 0 and passes.
    /// </summary>
    protected bool IsValidLIMITER_THRESHOLD(decimal limiter_threshold)
    {
      bool valid = true;
      
      // Check range.
      if (Convert.ToInt64(limiter_threshold * 1000m) < Convert.ToInt64(-65.000m * 1000m) || Convert.ToInt64(limiter_threshold * 1000m) > Convert.ToInt64(20.000m * 1000m))
      {
        valid = false;
      }
      // Check increment.
      else if (Convert.ToInt64(limiter_threshold * 1000m) % Convert.ToInt64(0.500m * 1000m) != 0 && limiter_threshold != 20.000m)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Accepts any value from 0 up to 4294967040 inclusive.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool valid = true;
      
      // Check range.
      if (id < 0u || id > 4294967040u)
      {
        valid = false;
      }
      // Check increment.
      else if (id % 1u != 0 && id != 4294967040u)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Empty strings pass; null or more than 255 characters fail.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool valid = true;

      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidRmrType(string rmrtype)
    {
      bool valid = true;

      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        valid = false;
      }
      return valid;
    }
    #endregion

    #region INotifyPropertyChanged Members

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Fires only when a handler is attached and notifications are on. The setters' own check makes
    /// the second test redundant for them.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification)
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion
  }
}
