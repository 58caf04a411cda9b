/*
 * Keeps one filter's settings (seven filter parameters, an ID and two Rmr text fields) in a
 * private struct and exposes each one as a property that clamps, validates and raises
 * PropertyChanged. A value that fails its IsValid check is dropped without error, so the old value
 * stays. The static ParameterNumber and MaxParameterSize values drive the serialisers. Parameter
 * numbers 1 to 7 label the config and macro strings, and the sizes fix each field's width in the
 * fixed-layout payload that GetEPACommandPayload writes and SetEPACommandPayload reads back in the
 * same order. ID, RmrLabel and RmrType have size 0, so they stay out of the payload, and ID
 * appears only in config headers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
  public class CTIMP014Bma360_MicFILTER_1 : INotifyPropertyChanged
  {
    /// <summary>
    /// Single backing store for every property. Getters read it directly, setters write it only
    /// after validation, and Equals compares its fields rather than going through the properties.
    /// </summary>
    private STIMP014Bma360_MicFILTER_1 _TIMP014Bma360_MicFILTER_1;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Shared switch checked by every setter and again by OnPropertyChanged. Setting it to false
    /// through SetSendNotification silences events, but setters still store values.
    /// </summary>
    protected bool _SendNotification = true;

    // ---- Constructors and Destructors ----
    public CTIMP014Bma360_MicFILTER_1()
    {
      // The struct's string fields start as null. Setting them to empty here means the ""
      // assignments in SetDefaultValues match the current value, so only the notification step
      // runs.
      _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_FCY = string.Empty;
      _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN = string.Empty;
      _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE = string.Empty;
      _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SFT = string.Empty;
      _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_BW = string.Empty;
      _TIMP014Bma360_MicFILTER_1.RmrLabel = string.Empty;
      _TIMP014Bma360_MicFILTER_1.RmrType = string.Empty;
      // SetDefaultValues is virtual, so a derived override runs here, before the derived
      // constructor's own body has run.
      SetDefaultValues();
    }

    public CTIMP014Bma360_MicFILTER_1(CTIMP014Bma360_MicFILTER_1 timp014bma360_micfilter_1)
    : this()
    {
      // Copies through the public setters, so the source's values pass the same clamping and
      // validation again. A null source throws inside SetValues.
      SetValues(timp014bma360_micfilter_1);
    }

    ~CTIMP014Bma360_MicFILTER_1()
    {
    }

    public byte TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE
    {
      get => _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE;
      // A value is clamped to 0..11 before validation, so 15 is stored as 11. The notification
      // fires even when the value was unchanged or rejected.
      set
      {
        if (value != _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE)
        {
          var valueTmp = value;
          // The clamp makes the validator's range test always pass for this property. It also
          // means out-of-range input is changed to 11 rather than rejected.
          if (valueTmp > 11) { valueTmp = 11; }
          if (valueTmp < 0) { valueTmp = 0; }
          if (IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_TYPE(valueTmp))
          {
            _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE = valueTmp;
          }
        }
        // Raised outside the change test, so assigning the same value still notifies any
        // listeners.
        if (_SendNotification) { OnPropertyChanged("TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE"); }
      }
    }

    public string TIMP014Bma360_MicFILTER_1_FILTER_1_FCY
    {
      get => _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_FCY;
      set
      {
        // Null or longer than 10 characters is rejected and the old text kept. For example, an
        // 11-character string leaves FCY unchanged.
        if (value != _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_FCY)
        {
          var valueTmp = value;
          // The length limit equals FCY's MaxParameterSize, which keeps the padded payload field
          // exactly 10 characters wide.
          if (IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_FCY(valueTmp))
          {
            _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_FCY = valueTmp;
          }
        }
        if (_SendNotification) { OnPropertyChanged("TIMP014Bma360_MicFILTER_1_FILTER_1_FCY"); }
      }
    }

    public string TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN
    {
      get => _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN;
      set
      {
        if (value != _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN)
        {
          var valueTmp = value;
          // Accepts up to 7 characters, matching GAIN's payload width. Null is refused.
          if (IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_GAIN(valueTmp))
          {
            _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN = valueTmp;
          }
        }
        if (_SendNotification) { OnPropertyChanged("TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN"); }
      }
    }

    public string TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE
    {
      get => _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE;
      set
      {
        if (value != _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE)
        {
          var valueTmp = value;
          // Accepts up to 7 characters, matching SLOPE's payload width.
          if (IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE(valueTmp))
          {
            _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE = valueTmp;
          }
        }
        if (_SendNotification) { OnPropertyChanged("TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE"); }
      }
    }

    public string TIMP014Bma360_MicFILTER_1_FILTER_1_SFT
    {
      get => _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SFT;
      set
      {
        if (value != _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SFT)
        {
          var valueTmp = value;
          // Accepts up to 3 characters, matching SFT's payload width.
          if (IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_SFT(valueTmp))
          {
            _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SFT = valueTmp;
          }
        }
        if (_SendNotification) { OnPropertyChanged("TIMP014Bma360_MicFILTER_1_FILTER_1_SFT"); }
      }
    }

    public string TIMP014Bma360_MicFILTER_1_FILTER_1_BW
    {
      get => _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_BW;
      set
      {
        if (value != _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_BW)
        {
          var valueTmp = value;
          // Accepts up to 7 characters, matching BW's payload width.
          if (IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_BW(valueTmp))
          {
            _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_BW = valueTmp;
          }
        }
        if (_SendNotification) { OnPropertyChanged("TIMP014Bma360_MicFILTER_1_FILTER_1_BW"); }
      }
    }

    public byte TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE
    {
      get => _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE;
      set
      {
        if (value != _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE)
        {
          var valueTmp = value;
          // Clamped to 0..2, so 9 is stored as 2.
          if (valueTmp > 2) { valueTmp = 2; }
          if (valueTmp < 0) { valueTmp = 0; }
          if (IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE(valueTmp))
          {
            _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE = valueTmp;
          }
        }
        if (_SendNotification) { OnPropertyChanged("TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE"); }
      }
    }

    public uint ID
    {
      get => _TIMP014Bma360_MicFILTER_1.ID;
      set
      {
        if (value != _TIMP014Bma360_MicFILTER_1.ID)
        {
          var valueTmp = value;
          // Values above 4294967040 are lowered to it, so 4294967295 is stored as 4294967040.
          if (valueTmp > 4294967040) { valueTmp = 4294967040; }
          if (valueTmp < 0) { valueTmp = 0; }
          if (IsValidID(valueTmp))
          {
            _TIMP014Bma360_MicFILTER_1.ID = valueTmp;
          }
        }
        if (_SendNotification) { OnPropertyChanged("ID"); }
      }
    }

    public string RmrLabel
    {
      get => _TIMP014Bma360_MicFILTER_1.RmrLabel;
      set
      {
        if (value != _TIMP014Bma360_MicFILTER_1.RmrLabel)
        {
          var valueTmp = value;
          // RmrLabel accepts up to 255 characters and refuses null. It has no payload slot, so its
          // length never affects the wire format.
          if (IsValidRmrLabel(valueTmp))
          {
            _TIMP014Bma360_MicFILTER_1.RmrLabel = valueTmp;
          }
        }
        if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
      }
    }

    public string RmrType
    {
      get => _TIMP014Bma360_MicFILTER_1.RmrType;
      set
      {
        if (value != _TIMP014Bma360_MicFILTER_1.RmrType)
        {
          var valueTmp = value;
          // Same 255-character, non-null rule as RmrLabel.
          if (IsValidRmrType(valueTmp))
          {
            _TIMP014Bma360_MicFILTER_1.RmrType = valueTmp;
          }
        }
        if (_SendNotification) { OnPropertyChanged("RmrType"); }
      }
    }

    // ---- Information properties ----
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE_ParameterNumber
    {
      // Parameter numbers 1 to 7 are the same numbers written as the third field of each config
      // line and matched by the GetEPAMacroString switch.
      get { return 1; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize
    {
      // The MaxParameterSize values are summed by GetEPAPayloadLength and used as field widths
      // when building and parsing the payload. Changing one shifts every later field's offset.
      get { return 3; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE_PropertyID
    {
      get { return 3713; }
    }
  
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_FCY_ParameterNumber
    {
      get { return 2; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize
    {
      get { return 10; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_FCY_PropertyID
    {
      get { return 3714; }
    }
  
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN_ParameterNumber
    {
      get { return 3; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize
    {
      get { return 7; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN_PropertyID
    {
      get { return 3715; }
    }
  
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber
    {
      get { return 4; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize
    {
      get { return 7; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE_PropertyID
    {
      get { return 3716; }
    }
  
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_SFT_ParameterNumber
    {
      get { return 5; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_SFT_MaxParameterSize
    {
      get { return 3; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_SFT_PropertyID
    {
      get { return 3717; }
    }
  
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_BW_ParameterNumber
    {
      get { return 6; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_BW_MaxParameterSize
    {
      get { return 7; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_BW_PropertyID
    {
      get { return 3718; }
    }
  
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber
    {
      get { return 7; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize
    {
      get { return 6; }
    }
    public static UInt32 TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE_PropertyID
    {
      get { return 3719; }
    }
  
    public static UInt32 ID_ParameterNumber
    {
      // ID and both Rmr fields report parameter number 0 and size 0, which keeps them out of the
      // payload and the length total.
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

    // ---- Methods ----
    public virtual void SetDefaultValues()
    {
      // Each default goes through its setter, so validation and notifications run for it too,
      // unless notifications are switched off.
      TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE = 0;
      TIMP014Bma360_MicFILTER_1_FILTER_1_FCY = "";
      TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN = "";
      TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE = "";
      TIMP014Bma360_MicFILTER_1_FILTER_1_SFT = "";
      TIMP014Bma360_MicFILTER_1_FILTER_1_BW = "";
      TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Assigns the properties in declaration order through their setters. The unknown node and
    /// attribute lists and the notification flag are not copied.
    /// </summary>
    public void SetValues(CTIMP014Bma360_MicFILTER_1 timp014bma360_micfilter_1)
    {
      TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE = timp014bma360_micfilter_1.TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE;
      TIMP014Bma360_MicFILTER_1_FILTER_1_FCY = timp014bma360_micfilter_1.TIMP014Bma360_MicFILTER_1_FILTER_1_FCY;
      TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN = timp014bma360_micfilter_1.TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN;
      TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE = timp014bma360_micfilter_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE;
      TIMP014Bma360_MicFILTER_1_FILTER_1_SFT = timp014bma360_micfilter_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SFT;
      TIMP014Bma360_MicFILTER_1_FILTER_1_BW = timp014bma360_micfilter_1.TIMP014Bma360_MicFILTER_1_FILTER_1_BW;
      TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE = timp014bma360_micfilter_1.TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE;
      ID = timp014bma360_micfilter_1.ID;
      RmrLabel = timp014bma360_micfilter_1.RmrLabel;
      RmrType = timp014bma360_micfilter_1.RmrType;
    }

    public override bool Equals(object other)
    {
      // The `is` test also accepts subclasses, but only these ten stored fields are compared.
      // Strings are compared by value and are case-sensitive.
      return other is CTIMP014Bma360_MicFILTER_1
        && _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE == ((CTIMP014Bma360_MicFILTER_1)other)._TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE
        && _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_FCY == ((CTIMP014Bma360_MicFILTER_1)other)._TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_FCY
        && _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN == ((CTIMP014Bma360_MicFILTER_1)other)._TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN
        && _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE == ((CTIMP014Bma360_MicFILTER_1)other)._TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE
        && _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SFT == ((CTIMP014Bma360_MicFILTER_1)other)._TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SFT
        && _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_BW == ((CTIMP014Bma360_MicFILTER_1)other)._TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_BW
        && _TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE == ((CTIMP014Bma360_MicFILTER_1)other)._TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE
        && _TIMP014Bma360_MicFILTER_1.ID == ((CTIMP014Bma360_MicFILTER_1)other)._TIMP014Bma360_MicFILTER_1.ID
        && _TIMP014Bma360_MicFILTER_1.RmrLabel == ((CTIMP014Bma360_MicFILTER_1)other)._TIMP014Bma360_MicFILTER_1.RmrLabel
        && _TIMP014Bma360_MicFILTER_1.RmrType == ((CTIMP014Bma360_MicFILTER_1)other)._TIMP014Bma360_MicFILTER_1.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_TYPE(_TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE)
        || IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_FCY(_TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_FCY)
        || IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_GAIN(_TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN)
        || IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE(_TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE)
        || IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_SFT(_TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_SFT)
        || IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_BW(_TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_BW)
        || IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE(_TIMP014Bma360_MicFILTER_1.TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE)
        || IsValidID(_TIMP014Bma360_MicFILTER_1.ID)
        || IsValidRmrLabel(_TIMP014Bma360_MicFILTER_1.RmrLabel)
        || IsValidRmrType(_TIMP014Bma360_MicFILTER_1.RmrType)
      ;
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the header "12,<ID>," so that every line carries both the block number and this
      // instance's ID. For example, ID 5 gives "12,5,".
      var subBlockNumberString = string.Format("{0},{1},", (UInt16)12, ID);
      GetEPAConfigString(subBlockNumberString, ref configString);
    }

    /// <summary>
    /// Appends seven CRLF-terminated lines to configString without clearing it, so callers can
    /// gather several blocks into one string. ID and the Rmr fields are not emitted as lines.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // With header "12,5," and TYPE 3, this line reads "12,5,12,1,3" followed by CRLF. The 1 is
      // TYPE's ParameterNumber.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)1, TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)2, TIMP014Bma360_MicFILTER_1_FILTER_1_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)3, TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)4, TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)5, TIMP014Bma360_MicFILTER_1_FILTER_1_SFT);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)6, TIMP014Bma360_MicFILTER_1_FILTER_1_BW);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)7, TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Unlike the config writers, this overwrites configString. ID 5 gives "12,5".
      configString = string.Format("{0},{1}", (UInt16)12, ID);
    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      // Cleared first, so any call that does not match block 12 and a parameter from 1 to 7
      // returns an empty string.
      macrostring = string.Empty;
      if (subBlockNumber == 12)
      {
        switch (parameterNumber)
        {
          default:
            return;


          case 1:
            // For example, prefix "P" with TYPE 4 gives "P,4". The other cases follow the same
            // pattern using their parameter numbers.
            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE);
            break;

          case 2:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_1_FILTER_1_FCY);
            break;

          case 3:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN);
            break;

          case 4:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE);
            break;

          case 5:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_1_FILTER_1_SFT);
            break;

          case 6:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_1_FILTER_1_BW);
            break;

          case 7:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE);
            break;
        }
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the field widths: 3+10+7+7+3+7+6+0 = 43, so payloadLength becomes "43". The Rmr
      // fields are not counted.
      UInt32 length = 0
         + TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize
         + TIMP014Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize
         + TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize
         + TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize
         + TIMP014Bma360_MicFILTER_1_FILTER_1_SFT_MaxParameterSize
         + TIMP014Bma360_MicFILTER_1_FILTER_1_BW_MaxParameterSize
         + TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length);
    }
    
    public virtual void GetEPACommandPayload(ref string payload)
    {

      // Numeric fields are encoded by C1Packet.ConvertNumberToString with their MaxParameterSize.
      // SetEPACommandPayload must decode them with the matching ConvertStringToNumber at the same
      // position.
      payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE, TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE.ToString().Length);

      // PadRight fills with '\0' up to the width but does not truncate. The setters cap FCY at 10
      // characters, so this field is always exactly 10. For example, "100" becomes "100" followed
      // by seven NUL characters.
      payload += TIMP014Bma360_MicFILTER_1_FILTER_1_FCY.PadRight((int)TIMP014Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');

      payload += TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');

      payload += TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');

      payload += TIMP014Bma360_MicFILTER_1_FILTER_1_SFT.PadRight((int)TIMP014Bma360_MicFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');

      payload += TIMP014Bma360_MicFILTER_1_FILTER_1_BW.PadRight((int)TIMP014Bma360_MicFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');

      payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE, TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE.ToString().Length);

    }

    /// <summary>
    /// Reads the fields in the order GetEPACommandPayload wrote them, moving one cursor forward
    /// through the payload. Each value is assigned through its setter, so clamping, validation and
    /// notifications apply.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      System.Int32 startValueCurrentPropertyType;

      startValueCurrentPropertyType = 0;
      // The cursor is passed by ref so the helper can move it. The string fields below start
      // wherever it leaves the cursor.
      TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startValueCurrentPropertyType, TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize));

      // Substring throws if the payload is too short for the field. Trim('\0') removes the NUL
      // padding from both ends, so "100" plus seven NULs reads back as "100".
      TIMP014Bma360_MicFILTER_1_FILTER_1_FCY = payload.Substring(startValueCurrentPropertyType, (int)TIMP014Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim('\0');
      // The cursor moves by the fixed width, not by the trimmed length. This keeps later fields
      // aligned.
      startValueCurrentPropertyType += (int)TIMP014Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize;

      TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN = payload.Substring(startValueCurrentPropertyType, (int)TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim('\0');
      startValueCurrentPropertyType += (int)TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize;

      TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE = payload.Substring(startValueCurrentPropertyType, (int)TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim('\0');
      startValueCurrentPropertyType += (int)TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize;

      TIMP014Bma360_MicFILTER_1_FILTER_1_SFT = payload.Substring(startValueCurrentPropertyType, (int)TIMP014Bma360_MicFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim('\0');
      startValueCurrentPropertyType += (int)TIMP014Bma360_MicFILTER_1_FILTER_1_SFT_MaxParameterSize;

      TIMP014Bma360_MicFILTER_1_FILTER_1_BW = payload.Substring(startValueCurrentPropertyType, (int)TIMP014Bma360_MicFILTER_1_FILTER_1_BW_MaxParameterSize).Trim('\0');
      startValueCurrentPropertyType += (int)TIMP014Bma360_MicFILTER_1_FILTER_1_BW_MaxParameterSize;
      // Convert.ToByte throws on values outside 0..255 instead of clamping, so the ENABLE setter's
      // clamp to 2 only ever sees values that fit in a byte.
      TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startValueCurrentPropertyType, TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize));

    }

    public virtual void SetSendNotification(bool send = true)
    {
      // Calling it with no argument turns notifications back on.
      _SendNotification = send;
    }

    protected bool IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_TYPE(byte timp014bma360_micfilter_1_filter_1_type)
    {
      bool result = true;
      // Accepts 0 to 11. The setter has already clamped to this range, so the check only matters
      // for calls made directly.
      if (timp014bma360_micfilter_1_filter_1_type < 0 || timp014bma360_micfilter_1_filter_1_type > 11)
      {
        result = false;
      }
      else if ((timp014bma360_micfilter_1_filter_1_type % 1) != 0 && timp014bma360_micfilter_1_filter_1_type != 11)
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_FCY(string timp014bma360_micfilter_1_filter_1_fcy)
    {
      bool result = true;
      // A null or over-length string fails. An empty string passes, so clearing a field is
      // allowed.
      if ((timp014bma360_micfilter_1_filter_1_fcy == null) || (timp014bma360_micfilter_1_filter_1_fcy.Length < 0) || (timp014bma360_micfilter_1_filter_1_fcy.Length > 10))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_GAIN(string timp014bma360_micfilter_1_filter_1_gain)
    {
      bool result = true;
      if ((timp014bma360_micfilter_1_filter_1_gain == null) || (timp014bma360_micfilter_1_filter_1_gain.Length < 0) || (timp014bma360_micfilter_1_filter_1_gain.Length > 7))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE(string timp014bma360_micfilter_1_filter_1_slope)
    {
      bool result = true;
      if ((timp014bma360_micfilter_1_filter_1_slope == null) || (timp014bma360_micfilter_1_filter_1_slope.Length < 0) || (timp014bma360_micfilter_1_filter_1_slope.Length > 7))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_SFT(string timp014bma360_micfilter_1_filter_1_sft)
    {
      bool result = true;
      if ((timp014bma360_micfilter_1_filter_1_sft == null) || (timp014bma360_micfilter_1_filter_1_sft.Length < 0) || (timp014bma360_micfilter_1_filter_1_sft.Length > 3))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_BW(string timp014bma360_micfilter_1_filter_1_bw)
    {
      bool result = true;
      if ((timp014bma360_micfilter_1_filter_1_bw == null) || (timp014bma360_micfilter_1_filter_1_bw.Length < 0) || (timp014bma360_micfilter_1_filter_1_bw.Length > 7))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidTIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE(byte timp014bma360_micfilter_1_filter_1_enable)
    {
      bool result = true;
      // Accepts 0 to 2, the same range the ENABLE setter clamps to.
      if (timp014bma360_micfilter_1_filter_1_enable < 0 || timp014bma360_micfilter_1_filter_1_enable > 2)
      {
        result = false;
      }
      else if ((timp014bma360_micfilter_1_filter_1_enable % 1) != 0 && timp014bma360_micfilter_1_filter_1_enable != 2)
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidID(uint id)
    {
      bool result = true;
      // Upper bound 4294967040 matches the ID setter's clamp.
      if (id < 0 || id > 4294967040)
      {
        result = false;
      }
      else if ((id % 1) != 0 && id != 4294967040)
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool result = true;
      if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool result = true;
      if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
      {
        result = false;
      }
      return result;
    }


    // ---- Events ----
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // Checks the flag again, so an event is suppressed even if a subclass or setter calls this
      // directly while notifications are off.
      if ((PropertyChanged != null) && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    // ---- Structures ----
    [StructLayout(LayoutKind.Sequential,
                     Pack = 1,
                     CharSet = CharSet.Auto)]
    private struct STIMP014Bma360_MicFILTER_1
    {
      /// <summary>
      /// Sequential layout with Pack = 1. The fields are in the same order as the properties, and
      /// the five filter strings follow TYPE, as in the payload.
      /// </summary>
      public byte TIMP014Bma360_MicFILTER_1_FILTER_1_TYPE;

      public string TIMP014Bma360_MicFILTER_1_FILTER_1_FCY;

      public string TIMP014Bma360_MicFILTER_1_FILTER_1_GAIN;

      public string TIMP014Bma360_MicFILTER_1_FILTER_1_SLOPE;

      public string TIMP014Bma360_MicFILTER_1_FILTER_1_SFT;

      public string TIMP014Bma360_MicFILTER_1_FILTER_1_BW;

      public byte TIMP014Bma360_MicFILTER_1_FILTER_1_ENABLE;

      public uint ID;

      public string RmrLabel;

      public string RmrType;
    }
  }
}
