/*
 * Holds one block of seven numbered parameters (two byte codes and five short strings) plus an ID,
 * a label and a type, stored in a private struct and exposed through properties that clamp
 * numbers, reject bad strings and raise PropertyChanged. The stored values leave the object in
 * three text forms: comma-separated config lines keyed by parameter numbers 1 to 7, a single-value
 * macro string, and a fixed-width command payload whose field widths come from the
 * MaxParameterSize constants. SetEPACommandPayload reads the payload back in the same order and
 * widths that GetEPACommandPayload writes, so the two must change together. Batch updates can
 * silence events first with SetSendNotification(false).
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
  public class CTIMP017SpeakerFILTER_3 : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing storage for all ten values; because _TIMP017SpeakerFILTER_3 is a field rather than a
    /// property, the setters assign into it in place instead of into a temporary copy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private struct STIMP017SpeakerFILTER_3
    {
      public byte TIMP017SpeakerFILTER_3_FILTER_3_TYPE;
      public string TIMP017SpeakerFILTER_3_FILTER_3_FCY;
      public string TIMP017SpeakerFILTER_3_FILTER_3_GAIN;
      public string TIMP017SpeakerFILTER_3_FILTER_3_SLOPE;
      public string TIMP017SpeakerFILTER_3_FILTER_3_SFT;
      public string TIMP017SpeakerFILTER_3_FILTER_3_BW;
      public byte TIMP017SpeakerFILTER_3_FILTER_3_ENABLE;
      public UInt32 ID;
      public string RmrLabel;
      public string RmrType;

    }
    /// <summary>
    /// Equals reads this struct directly on both objects, so it compares stored values without
    /// going through the getters.
    /// </summary>
    private STIMP017SpeakerFILTER_3 _TIMP017SpeakerFILTER_3;
    /// <summary>
    /// Stores elements that are not a part of this protocol object model.
    /// </summary>
    protected List<XElement> _UnknownNodes = new();
    /// <summary>
    /// Stores attributes that are not a part of this protocol object model.
    /// </summary>
    protected List<XAttribute> _UnknownAttributes = new();
    /// <summary>
    /// False when setting property values to suppress event notification. True otherwise.
    /// </summary>
    protected bool _SendNotification = true;
    
    /// <summary>
    /// A new struct starts with its string fields null, so they are set to empty here before
    /// SetDefaultValues runs; the setters then find "" equal to the stored value and leave it,
    /// though each one still raises PropertyChanged.
    /// </summary>
    public CTIMP017SpeakerFILTER_3()
    {
      _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_FCY = string.Empty;
      _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_GAIN = string.Empty;
      _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SLOPE = string.Empty;
      _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SFT = string.Empty;
      _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW = string.Empty;
      _TIMP017SpeakerFILTER_3.RmrLabel = string.Empty;
      _TIMP017SpeakerFILTER_3.RmrType = string.Empty;
      // Runs through the public setters, so clamping and validation apply; being virtual, a
      // derived override runs here before any derived constructor body.
      SetDefaultValues();
    }
    
    /// <summary>
    /// Starts from defaults via this(), then copies every value from the source through the
    /// setters; a null source throws NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP017SpeakerFILTER_3(CTIMP017SpeakerFILTER_3 timp017speakerfilter_3) : this()
    {
      SetValues(timp017speakerfilter_3);
    }
    
    ~CTIMP017SpeakerFILTER_3()
    {
    }
    
    public byte TIMP017SpeakerFILTER_3_FILTER_3_TYPE
    {
      get
      {
        return _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_TYPE;
      }
      set
      {
        // Only a differing value is clamped and checked; an equal value goes straight to the
        // notification. Example: assigning 200 stores 11, assigning 7 stores 7.
        if (value != _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_TYPE)
        {
          var tmp = value;
          if (tmp > 11)
          {
            tmp = 11;
          }
          if (tmp < 0)
          {
            tmp = 0;
          }
          if (IsValidTIMP017SpeakerFILTER_3_FILTER_3_TYPE(tmp))
          {
            _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_TYPE = tmp;
          }
        }
        // The event is raised whether or not the value changed or was accepted, so a listener
        // cannot take it as proof that the stored value moved.
        if (_SendNotification)
        {
          OnPropertyChanged("TIMP017SpeakerFILTER_3_FILTER_3_TYPE");
        }
      }
    }
    
    public string TIMP017SpeakerFILTER_3_FILTER_3_FCY
    {
      get
      {
        return _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_FCY;
      }
      set
      {
        // Strings are neither clamped nor cut: a value failing the check (null, or longer than 10
        // characters) is dropped and the old one kept, so an 11-character string leaves FCY
        // unchanged while a 10-character one is stored.
        if (value != _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_FCY)
        {
          var tmp = value;
          if (IsValidTIMP017SpeakerFILTER_3_FILTER_3_FCY(tmp))
          {
            _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_FCY = tmp;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("TIMP017SpeakerFILTER_3_FILTER_3_FCY");
        }
      }
    }
    
    public string TIMP017SpeakerFILTER_3_FILTER_3_GAIN
    {
      get
      {
        return _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_GAIN;
      }
      set
      {
        // Same rule as FCY with a 7-character limit; a rejected value leaves the previous GAIN in
        // place.
        if (value != _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_GAIN)
        {
          var tmp = value;
          if (IsValidTIMP017SpeakerFILTER_3_FILTER_3_GAIN(tmp))
          {
            _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_GAIN = tmp;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("TIMP017SpeakerFILTER_3_FILTER_3_GAIN");
        }
      }
    }
    
    public string TIMP017SpeakerFILTER_3_FILTER_3_SLOPE
    {
      get
      {
        return _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SLOPE;
      }
      set
      {
        // Same rule with a 7-character limit.
        if (value != _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SLOPE)
        {
          var tmp = value;
          if (IsValidTIMP017SpeakerFILTER_3_FILTER_3_SLOPE(tmp))
          {
            _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SLOPE = tmp;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("TIMP017SpeakerFILTER_3_FILTER_3_SLOPE");
        }
      }
    }
    
    public string TIMP017SpeakerFILTER_3_FILTER_3_SFT
    {
      get
      {
        return _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SFT;
      }
      set
      {
        // Same rule with a 3-character limit, the shortest of the string fields.
        if (value != _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SFT)
        {
          var tmp = value;
          if (IsValidTIMP017SpeakerFILTER_3_FILTER_3_SFT(tmp))
          {
            _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SFT = tmp;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("TIMP017SpeakerFILTER_3_FILTER_3_SFT");
        }
      }
    }
    
    public string TIMP017SpeakerFILTER_3_FILTER_3_BW
    {
      get
      {
        return _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW;
      }
      set
      {
        // Same rule with a 7-character limit.
        if (value != _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW)
        {
          var tmp = value;
          if (IsValidTIMP017SpeakerFILTER_3_FILTER_3_BW(tmp))
          {
            _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW = tmp;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("TIMP017SpeakerFILTER_3_FILTER_3_BW");
        }
      }
    }
    
    public byte TIMP017SpeakerFILTER_3_FILTER_3_ENABLE
    {
      get
      {
        return _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_ENABLE;
      }
      set
      {
        // Values above 2 are stored as 2, e.g. assigning 5 stores 2.
        if (value != _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_ENABLE)
        {
          var tmp = value;
          if (tmp > 2)
          {
            tmp = 2;
          }
          if (tmp < 0)
          {
            tmp = 0;
          }
          if (IsValidTIMP017SpeakerFILTER_3_FILTER_3_ENABLE(tmp))
          {
            _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_ENABLE = tmp;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("TIMP017SpeakerFILTER_3_FILTER_3_ENABLE");
        }
      }
    }
    
    public UInt32 ID
    {
      get
      {
        return _TIMP017SpeakerFILTER_3.ID;
      }
      set
      {
        if (value != _TIMP017SpeakerFILTER_3.ID)
        {
          var tmp = value;
          // IDs above 4294967040 are stored as 4294967040, so uint.MaxValue becomes 4294967040.
          if (tmp > 4294967040)
          {
            tmp = 4294967040;
          }
          if (tmp < 0)
          {
            tmp = 0;
          }
          if (IsValidID(tmp))
          {
            _TIMP017SpeakerFILTER_3.ID = tmp;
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
        return _TIMP017SpeakerFILTER_3.RmrLabel;
      }
      set
      {
        // Accepted up to 255 characters; longer or null values are dropped silently. RmrLabel and
        // RmrType appear in no config, macro or payload string built by this class.
        if (value != _TIMP017SpeakerFILTER_3.RmrLabel)
        {
          var tmp = value;
          if (IsValidRmrLabel(tmp))
          {
            _TIMP017SpeakerFILTER_3.RmrLabel = tmp;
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
        return _TIMP017SpeakerFILTER_3.RmrType;
      }
      set
      {
        if (value != _TIMP017SpeakerFILTER_3.RmrType)
        {
          var tmp = value;
          if (IsValidRmrType(tmp))
          {
            _TIMP017SpeakerFILTER_3.RmrType = tmp;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }

    #region Constants
    /// <summary>
    /// ParameterNumber is the number written beside each field in GetEPAConfigString and matched in
    /// GetEPAMacroString; MaxParameterSize is the field's width in the command payload. The
    /// PropertyID values are not read anywhere in this class.
    /// </summary>
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_TYPE_ParameterNumber
    {
      get
      {
        return 1;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_TYPE_PropertyID
    {
      get
      {
        return 585;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_FCY_ParameterNumber
    {
      get
      {
        return 2;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize
    {
      get
      {
        return 10;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_FCY_PropertyID
    {
      get
      {
        return 586;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_GAIN_ParameterNumber
    {
      get
      {
        return 3;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_GAIN_PropertyID
    {
      get
      {
        return 587;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_SLOPE_ParameterNumber
    {
      get
      {
        return 4;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_SLOPE_PropertyID
    {
      get
      {
        return 588;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_SFT_ParameterNumber
    {
      get
      {
        return 5;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_SFT_PropertyID
    {
      get
      {
        return 589;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_BW_ParameterNumber
    {
      get
      {
        return 6;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_BW_PropertyID
    {
      get
      {
        return 590;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_ENABLE_ParameterNumber
    {
      get
      {
        return 7;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint TIMP017SpeakerFILTER_3_FILTER_3_ENABLE_PropertyID
    {
      get
      {
        return 591;
      }
    }
    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and width 0, so they add nothing to the
    /// payload length and have no field in the payload.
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
    #endregion

    /// <summary>
    /// Resets every property through its setter; with _SendNotification true, each assignment
    /// raises PropertyChanged, ten events in all.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP017SpeakerFILTER_3_FILTER_3_TYPE = 0;
      TIMP017SpeakerFILTER_3_FILTER_3_FCY = "";
      TIMP017SpeakerFILTER_3_FILTER_3_GAIN = "";
      TIMP017SpeakerFILTER_3_FILTER_3_SLOPE = "";
      TIMP017SpeakerFILTER_3_FILTER_3_SFT = "";
      TIMP017SpeakerFILTER_3_FILTER_3_BW = "";
      TIMP017SpeakerFILTER_3_FILTER_3_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";

    }
    
    /// <summary>
    /// Reads the source's getters and assigns through this object's setters, so each value is
    /// checked again and raises its own notification; passing this object itself just reassigns the
    /// same values.
    /// </summary>
    public void SetValues(CTIMP017SpeakerFILTER_3 timp017speakerfilter_3)
    {
      TIMP017SpeakerFILTER_3_FILTER_3_TYPE = timp017speakerfilter_3.TIMP017SpeakerFILTER_3_FILTER_3_TYPE;
      TIMP017SpeakerFILTER_3_FILTER_3_FCY = timp017speakerfilter_3.TIMP017SpeakerFILTER_3_FILTER_3_FCY;
      TIMP017SpeakerFILTER_3_FILTER_3_GAIN = timp017speakerfilter_3.TIMP017SpeakerFILTER_3_FILTER_3_GAIN;
      TIMP017SpeakerFILTER_3_FILTER_3_SLOPE = timp017speakerfilter_3.TIMP017SpeakerFILTER_3_FILTER_3_SLOPE;
      TIMP017SpeakerFILTER_3_FILTER_3_SFT = timp017speakerfilter_3.TIMP017SpeakerFILTER_3_FILTER_3_SFT;
      TIMP017SpeakerFILTER_3_FILTER_3_BW = timp017speakerfilter_3.TIMP017SpeakerFILTER_3_FILTER_3_BW;
      TIMP017SpeakerFILTER_3_FILTER_3_ENABLE = timp017speakerfilter_3.TIMP017SpeakerFILTER_3_FILTER_3_ENABLE;
      ID = timp017speakerfilter_3.ID;
      RmrLabel = timp017speakerfilter_3.RmrLabel;
      RmrType = timp017speakerfilter_3.RmrType;

    }
    
    /// <summary>
    /// Returns false for null or any argument of another type, because the 'is' test short-circuits
    /// before tmp is used; otherwise all ten stored values must match, with strings compared by
    /// content.
    /// </summary>
    public override bool Equals(object other)
    {
      var tmp = other as CTIMP017SpeakerFILTER_3;
      return ((other is CTIMP017SpeakerFILTER_3)
            && (_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_TYPE == tmp._TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_TYPE)
          && (_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_FCY == tmp._TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_FCY)
          && (_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_GAIN == tmp._TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_GAIN)
          && (_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SLOPE == tmp._TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SLOPE)
          && (_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SFT == tmp._TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SFT)
          && (_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW == tmp._TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW)
          && (_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_ENABLE == tmp._TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_ENABLE)
          && (_TIMP017SpeakerFILTER_3.ID == tmp._TIMP017SpeakerFILTER_3.ID)
          && (_TIMP017SpeakerFILTER_3.RmrLabel == tmp._TIMP017SpeakerFILTER_3.RmrLabel)
          && (_TIMP017SpeakerFILTER_3.RmrType == tmp._TIMP017SpeakerFILTER_3.RmrType)
      );
    }
    
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    public virtual bool IsValid()
    {
      return IsValidTIMP017SpeakerFILTER_3_FILTER_3_TYPE(_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_TYPE)||IsValidTIMP017SpeakerFILTER_3_FILTER_3_FCY(_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_FCY)||IsValidTIMP017SpeakerFILTER_3_FILTER_3_GAIN(_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_GAIN)||IsValidTIMP017SpeakerFILTER_3_FILTER_3_SLOPE(_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SLOPE)||IsValidTIMP017SpeakerFILTER_3_FILTER_3_SFT(_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SFT)||IsValidTIMP017SpeakerFILTER_3_FILTER_3_BW(_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW)||IsValidTIMP017SpeakerFILTER_3_FILTER_3_ENABLE(_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_ENABLE)||IsValidID(_TIMP017SpeakerFILTER_3.ID)||IsValidRmrLabel(_TIMP017SpeakerFILTER_3.RmrLabel)||IsValidRmrType(_TIMP017SpeakerFILTER_3.RmrType);
    }
    
    /// <summary>
    /// Builds the prefix "4,&lt;ID&gt;," and hands it to the overload below. Example: ID 12 and
    /// TYPE 3 make the first line "4,12,4,1,3\r\n".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string parameterBeginning = String.Format("{0},{1},",
                                                (UInt16)4,
                                                ID);
      GetEPAConfigString(parameterBeginning, ref configString);
    }
    
    /// <summary>
    /// Appends rather than replaces: seven CRLF-terminated lines, one for each parameter 1 to 7 in
    /// order, each "&lt;configBeginning&gt;4,&lt;n&gt;,&lt;value&gt;". A null configString acts as
    /// empty under C# string concatenation. Bytes print as decimal and strings as stored, so an
    /// empty FCY yields a line ending "4,2,".
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning,
                                           ref string configString)
    {
      configString += String.Format("{0}{1},{2},{3}\r\n",
                                    configBeginning,
                                    (UInt16)4,
                                    (UInt16)1,
                                    TIMP017SpeakerFILTER_3_FILTER_3_TYPE);
      configString += String.Format("{0}{1},{2},{3}\r\n",
                                    configBeginning,
                                    (UInt16)4,
                                    (UInt16)2,
                                    TIMP017SpeakerFILTER_3_FILTER_3_FCY);
      configString += String.Format("{0}{1},{2},{3}\r\n",
                                    configBeginning,
                                    (UInt16)4,
                                    (UInt16)3,
                                    TIMP017SpeakerFILTER_3_FILTER_3_GAIN);
      configString += String.Format("{0}{1},{2},{3}\r\n",
                                    configBeginning,
                                    (UInt16)4,
                                    (UInt16)4,
                                    TIMP017SpeakerFILTER_3_FILTER_3_SLOPE);
      configString += String.Format("{0}{1},{2},{3}\r\n",
                                    configBeginning,
                                    (UInt16)4,
                                    (UInt16)5,
                                    TIMP017SpeakerFILTER_3_FILTER_3_SFT);
      configString += String.Format("{0}{1},{2},{3}\r\n",
                                    configBeginning,
                                    (UInt16)4,
                                    (UInt16)6,
                                    TIMP017SpeakerFILTER_3_FILTER_3_BW);
      configString += String.Format("{0}{1},{2},{3}\r\n",
                                    configBeginning,
                                    (UInt16)4,
                                    (UInt16)7,
                                    TIMP017SpeakerFILTER_3_FILTER_3_ENABLE);

    }
    
    /// <summary>
    /// Overwrites configString instead of appending, with only "4,&lt;ID&gt;" and no trailing comma
    /// or line break, e.g. "4,12".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = String.Format("{0},{1}",
                                   (UInt16)4,
                                   ID);
    }
    
    /// <summary>
    /// Clears macrostring first, so a sub-block other than 4 or a parameter outside 1 to 7 yields
    /// an empty string. Only "&lt;prefix&gt;,&lt;value&gt;" is written; the block and parameter
    /// numbers select the field but do not appear. Example: prefix "P", sub-block 4, parameter 2
    /// and FCY "1000" give "P,1000".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix,
                                          uint subBlockNumber,
                                          uint parameterNumber,
                                          ref string macrostring)
    {
      macrostring = string.Empty;
      string parameterBeginning = String.Format("{0},{1},{2},",
                                                prefix,
                                                subBlockNumber,
                                                parameterNumber);

      switch (subBlockNumber)
      {
        case 4: // (Speaker) Filter
          switch (parameterNumber)
          {
            case 1: // Type
              macrostring = String.Format("{0},{1}",
                                          prefix,
                                          TIMP017SpeakerFILTER_3_FILTER_3_TYPE);
              break;
            case 2: // FCY
              macrostring = String.Format("{0},{1}",
                                          prefix,
                                          TIMP017SpeakerFILTER_3_FILTER_3_FCY);
              break;
            case 3: // GAIN
              macrostring = String.Format("{0},{1}",
                                          prefix,
                                          TIMP017SpeakerFILTER_3_FILTER_3_GAIN);
              break;
            case 4: // _CONFIG___SLOPE
              macrostring = String.Format("{0},{1}",
                                          prefix,
                                          TIMP017SpeakerFILTER_3_FILTER_3_SLOPE);
              break;
            case 5: // _CONFIG___SFT
              macrostring = String.Format("{0},{1}",
                                          prefix,
                                          TIMP017SpeakerFILTER_3_FILTER_3_SFT);
              break;
            case 6: // _CONFIG___BW
              macrostring = String.Format("{0},{1}",
                                          prefix,
                                          TIMP017SpeakerFILTER_3_FILTER_3_BW);
              break;
            case 7: // _CONFIG___ENABLE
              macrostring = String.Format("{0},{1}",
                                          prefix,
                                          TIMP017SpeakerFILTER_3_FILTER_3_ENABLE);
              break;
            default:
              break;
          }
          break;
      }
    }
    
    /// <summary>
    /// Sums the payload widths of the seven parameters plus ID's width of 0: 3+10+7+7+3+7+6+0 = 43,
    /// returned as the text "43". The same constants set the widths in GetEPACommandPayload, so
    /// changing one MaxParameterSize changes both results.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      var tmp = TIMP017SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize +
      TIMP017SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize +
      TIMP017SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize +
      TIMP017SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize +
      TIMP017SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize +
      TIMP017SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize +
      TIMP017SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize +
      ID_MaxParameterSize;

      payloadLength = string.Format("{0}", tmp);
    }
    
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Writes TYPE as a fixed-width number of TYPE_MaxParameterSize (3) characters. The string
      // fields that follow are padded with NULs to their full widths, so the fixed offsets used
      // by SetEPACommandPayload hold.
      payload += C1Packet.ConvertNumberToString(TIMP017SpeakerFILTER_3_FILTER_3_TYPE, TIMP017SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP017SpeakerFILTER_3_FILTER_3_TYPE.ToString().Length);
      // PadRight never truncates, but the setters reject strings longer than each width (10, 7, 7,
      // 3, 7), so each string field comes out at exactly its width; e.g. GAIN "-3.5" is written as
      // "-3.5" followed by three NULs.
      payload += TIMP017SpeakerFILTER_3_FILTER_3_FCY.PadRight((int)TIMP017SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
      payload += TIMP017SpeakerFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP017SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
      payload += TIMP017SpeakerFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP017SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
      payload += TIMP017SpeakerFILTER_3_FILTER_3_SFT.PadRight((int)TIMP017SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
      payload += TIMP017SpeakerFILTER_3_FILTER_3_BW.PadRight((int)TIMP017SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
      // ENABLE closes the payload; ID, RmrLabel and RmrType are not written, and because every
      // piece is appended with +=, anything already in payload stays in front.
      payload += C1Packet.ConvertNumberToString(TIMP017SpeakerFILTER_3_FILTER_3_ENABLE, TIMP017SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP017SpeakerFILTER_3_FILTER_3_ENABLE.ToString().Length);

    }
    
    /// <summary>
    /// Reads fields in the order and widths GetEPACommandPayload writes them: with TYPE taking its
    /// 3 characters, FCY spans offsets 3–12, GAIN 13–19, SLOPE 20–26, SFT 27–29, BW 30–36 and
    /// ENABLE starts at 37. A payload too short for these offsets makes Substring throw
    /// ArgumentOutOfRangeException, and fields assigned before the throw keep their new values.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      // pos is passed by ref to ConvertStringToNumber for the number fields, while the string
      // steps below advance it by hand, so each step starts where the previous field ended.
      int pos = 0;
      // Convert.ToByte throws OverflowException if the decoded number lies outside 0–255; within
      // that range the TYPE setter still clamps, so a decoded 40 is stored as 11.
      TIMP017SpeakerFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize));
      // Trim('\0') strips padding NULs from both ends, so an all-NUL field decodes to an empty
      // string, and a value still too long for its limit cannot occur because Substring takes
      // exactly the width.
      TIMP017SpeakerFILTER_3_FILTER_3_FCY = payload.Substring(pos, (int)TIMP017SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0');
      pos += (int)TIMP017SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize;
      TIMP017SpeakerFILTER_3_FILTER_3_GAIN = payload.Substring(pos, (int)TIMP017SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0');
      pos += (int)TIMP017SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize;
      TIMP017SpeakerFILTER_3_FILTER_3_SLOPE = payload.Substring(pos, (int)TIMP017SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
      pos += (int)TIMP017SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
      TIMP017SpeakerFILTER_3_FILTER_3_SFT = payload.Substring(pos, (int)TIMP017SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0');
      pos += (int)TIMP017SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize;
      TIMP017SpeakerFILTER_3_FILTER_3_BW = payload.Substring(pos, (int)TIMP017SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0');
      pos += (int)TIMP017SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize;
      // Every field goes through its setter, so each raises PropertyChanged unless
      // SetSendNotification(false) was called beforehand.
      TIMP017SpeakerFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
    }
    
    /// <summary>
    /// Switches notifications for all setters at once; calling it with false, loading through
    /// SetValues or SetEPACommandPayload, then calling it with true avoids one event per field.
    /// Turning it back on does not replay the events that were suppressed.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }
    
    /// <summary>
    /// Accepts 0 to 11 inclusive; the setter clamps before calling this, so a clamped value passes.
    /// </summary>
    protected bool IsValidTIMP017SpeakerFILTER_3_FILTER_3_TYPE(byte timp017speakerfilter_3_filter_3_type)
    {
      bool isValid = true;
      if ((timp017speakerfilter_3_filter_3_type < 0) || (timp017speakerfilter_3_filter_3_type > 11))
      {
        isValid = false;  
      }
      else if (timp017speakerfilter_3_filter_3_type % 1 != 0 && timp017speakerfilter_3_filter_3_type != 11)
      {
        isValid = false;
      }
      
      return isValid;
    }
    
    /// <summary>
    /// Rejects null and strings over 10 characters; an empty string passes, which is how
    /// SetDefaultValues clears the field.
    /// </summary>
    protected bool IsValidTIMP017SpeakerFILTER_3_FILTER_3_FCY(string timp017speakerfilter_3_filter_3_fcy)
    {
      bool isValid = true;
      if ((timp017speakerfilter_3_filter_3_fcy == null) || (timp017speakerfilter_3_filter_3_fcy.Length < 0) || (timp017speakerfilter_3_filter_3_fcy.Length > 10))
      {
        isValid = false;  
      }

      return isValid;
    }
    
    /// <summary>
    /// Rejects null and strings over 7 characters; empty passes.
    /// </summary>
    protected bool IsValidTIMP017SpeakerFILTER_3_FILTER_3_GAIN(string timp017speakerfilter_3_filter_3_gain)
    {
      bool isValid = true;
      if ((timp017speakerfilter_3_filter_3_gain == null) || (timp017speakerfilter_3_filter_3_gain.Length < 0) || (timp017speakerfilter_3_filter_3_gain.Length > 7))
      {
        isValid = false;  
      }

      return isValid;
    }
    
    /// <summary>
    /// Rejects null and strings over 7 characters; empty passes.
    /// </summary>
    protected bool IsValidTIMP017SpeakerFILTER_3_FILTER_3_SLOPE(string timp017speakerfilter_3_filter_3_slope)
    {
      bool isValid = true;
      if ((timp017speakerfilter_3_filter_3_slope == null) || (timp017speakerfilter_3_filter_3_slope.Length < 0) || (timp017speakerfilter_3_filter_3_slope.Length > 7))
      {
        isValid = false;  
      }

      return isValid;
    }
    
    /// <summary>
    /// Rejects null and strings over 3 characters; empty passes.
    /// </summary>
    protected bool IsValidTIMP017SpeakerFILTER_3_FILTER_3_SFT(string timp017speakerfilter_3_filter_3_sft)
    {
      bool isValid = true;
      if ((timp017speakerfilter_3_filter_3_sft == null) || (timp017speakerfilter_3_filter_3_sft.Length < 0) || (timp017speakerfilter_3_filter_3_sft.Length > 3))
      {
        isValid = false;  
      }

      return isValid;
    }
    
    /// <summary>
    /// Rejects null and strings over 7 characters; empty passes.
    /// </summary>
    protected bool IsValidTIMP017SpeakerFILTER_3_FILTER_3_BW(string timp017speakerfilter_3_filter_3_bw)
    {
      bool isValid = true;
      if ((timp017speakerfilter_3_filter_3_bw == null) || (timp017speakerfilter_3_filter_3_bw.Length < 0) || (timp017speakerfilter_3_filter_3_bw.Length > 7))
      {
        isValid = false;  
      }

      return isValid;
    }
    
    /// <summary>
    /// Accepts 0, 1 or 2, the range the ENABLE setter clamps to.
    /// </summary>
    protected bool IsValidTIMP017SpeakerFILTER_3_FILTER_3_ENABLE(byte timp017speakerfilter_3_filter_3_enable)
    {
      bool isValid = true;
      if ((timp017speakerfilter_3_filter_3_enable < 0) || (timp017speakerfilter_3_filter_3_enable > 2))
      {
        isValid = false;  
      }
      else if (timp017speakerfilter_3_filter_3_enable % 1 != 0 && timp017speakerfilter_3_filter_3_enable != 2)
      {
        isValid = false;
      }
      
      return isValid;
    }
    
    /// <summary>
    /// Accepts 0 through 4294967040, the same cap the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool isValid = true;
      if ((id < 0) || (id > 4294967040))
      {
        isValid = false;  
      }
      else if (id % 1 != 0 && id != 4294967040)
      {
        isValid = false;
      }
      
      return isValid;
    }
    
    /// <summary>
    /// Rejects null and strings over 255 characters; empty passes.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValid = true;
      if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
      {
        isValid = false;  
      }

      return isValid;
    }
    
    /// <summary>
    /// Rejects null and strings over 255 characters; empty passes.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool isValid = true;
      if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
      {
        isValid = false;  
      }

      return isValid;
    }

    /// <summary>
    /// Raised by OnPropertyChanged with the property name string that each setter passes, which
    /// matches the property's own name.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Checks _SendNotification a second time, so events stay off even for calls that bypass a
    /// setter's own check, and does nothing when no handler is attached.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged is not null && _SendNotification)
      {
        PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
      }
    }

  }
}
