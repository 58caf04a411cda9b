/*
 * Holds a set of settings (a type code, five text parameters, an enable flag, an ID and two label
 * strings) in one private struct. Each value is exposed as a property whose setter clamps numeric
 * input, validates it, stores it and raises PropertyChanged. The same values are rendered as text
 * keyed by sub-block 5 and parameter numbers 1 to 7: comma-separated config lines, a group config
 * line, single-parameter macro strings, and a fixed-width command payload that
 * SetEPACommandPayload reads back in the same field order. Static properties supply the parameter
 * numbers and payload widths that these methods and the payload length rely on. Every loading path
 * (constructors, SetDefaultValues, SetValues, payload parsing) assigns through the setters, so
 * each value passes the same checks, and SetSendNotification can silence the change events while
 * that happens.
 */
using PelreTix;
#pragma warning disable SYSLIB0011
namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Implements INotifyPropertyChanged so that listeners see each setter call. Equality is by value
  /// across all ten backing fields, not by reference.
  /// </summary>
  public class CTIMP018ProcessingFILTER_2 : System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// The single backing store for all ten properties. Getters read it and setters write into its
    /// members in place. Equals, GetHashCode and IsValid read it directly, bypassing the getters.
    /// </summary>
    private STIMP018ProcessingFILTER_2 _TIMP018ProcessingFILTER_2;
    protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
    protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
    /// <summary>
    /// Starts true. Each setter and OnPropertyChanged both check it, so switching it off through
    /// SetSendNotification silences every change event until it is switched back on.
    /// </summary>
    protected bool _SendNotification = true;
    public CTIMP018ProcessingFILTER_2()
    {
      // The struct's string members start as null. Setting them to empty here means every string
      // property holds a non-null value before SetDefaultValues runs its setters, and before
      // Equals or GetHashCode can read them.
      _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_FCY = string.Empty;
      _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_GAIN = string.Empty;
      _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SLOPE = string.Empty;
      _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SFT = string.Empty;
      _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_BW = string.Empty;
      _TIMP018ProcessingFILTER_2.RmrLabel = string.Empty;
      _TIMP018ProcessingFILTER_2.RmrType = string.Empty;
      // SetDefaultValues is virtual, so a subclass override runs here, before the subclass's own
      // constructor body has executed.
      SetDefaultValues();
    }
    /// <summary>
    /// Copy constructor. Defaults are set first by this(), then SetValues copies the source's ten
    /// values through the setters, so they are clamped and validated again. A null source throws
    /// NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP018ProcessingFILTER_2(CTIMP018ProcessingFILTER_2 timp018processingfilter_2)
      : this()
    {
      SetValues(timp018processingfilter_2);
    }
    ~CTIMP018ProcessingFILTER_2()
    {
    }
    /// <summary>
    /// Plain value container for the ten fields. Because it is held in a field rather than a local,
    /// the setters change its members in place. The StructLayout attribute only governs how the
    /// struct would be marshalled; inside this class it is just the field store.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private struct STIMP018ProcessingFILTER_2
    {
      public byte TIMP018ProcessingFILTER_2_FILTER_2_TYPE;
      public string TIMP018ProcessingFILTER_2_FILTER_2_FCY;
      public string TIMP018ProcessingFILTER_2_FILTER_2_GAIN;
      public string TIMP018ProcessingFILTER_2_FILTER_2_SLOPE;
      public string TIMP018ProcessingFILTER_2_FILTER_2_SFT;
      public string TIMP018ProcessingFILTER_2_FILTER_2_BW;
      public byte TIMP018ProcessingFILTER_2_FILTER_2_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
    /// <summary>
    /// The setter clamps anything above 11 down to 11 before validating, so 15 is stored as 11. A
    /// value equal to the current one skips the store.
    /// </summary>
    public byte TIMP018ProcessingFILTER_2_FILTER_2_TYPE
    {
      set
      {
        if (value != _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_TYPE)
        {
          byte const_value = value;
          if(const_value > 11)
          {
            const_value = 11;
          }

          if(const_value < 0)
          {
            const_value = 0;
          }

          if(IsValidTIMP018ProcessingFILTER_2_FILTER_2_TYPE(const_value))
          {
            _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_TYPE = const_value;
          }
        }
        
        // This sits outside the change check, so assigning the current value again, or a value the
        // validator rejects, still raises the event while notifications are on.
        if(_SendNotification)
        {
          OnPropertyChanged("TIMP018ProcessingFILTER_2_FILTER_2_TYPE");
        }
      }
      get
      {
        return _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_TYPE;
      }
    }
    /// <summary>
    /// Strings are neither clamped nor trimmed. A value that fails the validator (null, or longer
    /// than 10 characters) is dropped without an error and the previous value is kept. For example,
    /// an 11-character string leaves FCY unchanged but still raises PropertyChanged.
    /// </summary>
    public string TIMP018ProcessingFILTER_2_FILTER_2_FCY
    {
      set
      {
        if (value != _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_FCY)
        {
          string const_value = value;
          if(IsValidTIMP018ProcessingFILTER_2_FILTER_2_FCY(const_value))
          {
            _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_FCY = const_value;
          }
        }
        
        if(_SendNotification)
        {
          OnPropertyChanged("TIMP018ProcessingFILTER_2_FILTER_2_FCY");
        }
      }
      get
      {
        return _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_FCY;
      }
    }
    /// <summary>
    /// Same rule as FCY with a 7-character limit: null or longer text is ignored and the old value
    /// stays.
    /// </summary>
    public string TIMP018ProcessingFILTER_2_FILTER_2_GAIN
    {
      set
      {
        if (value != _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_GAIN)
        {
          string const_value = value;
          if(IsValidTIMP018ProcessingFILTER_2_FILTER_2_GAIN(const_value))
          {
            _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_GAIN = const_value;
          }
        }
        
        if(_SendNotification)
        {
          OnPropertyChanged("TIMP018ProcessingFILTER_2_FILTER_2_GAIN");
        }
      }
      get
      {
        return _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_GAIN;
      }
    }
    /// <summary>
    /// Same rule as GAIN: null or more than 7 characters leaves the stored value unchanged.
    /// </summary>
    public string TIMP018ProcessingFILTER_2_FILTER_2_SLOPE
    {
      set
      {
        if (value != _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SLOPE)
        {
          string const_value = value;
          if(IsValidTIMP018ProcessingFILTER_2_FILTER_2_SLOPE(const_value))
          {
            _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SLOPE = const_value;
          }
        }
        
        if(_SendNotification)
        {
          OnPropertyChanged("TIMP018ProcessingFILTER_2_FILTER_2_SLOPE");
        }
      }
      get
      {
        return _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SLOPE;
      }
    }
    /// <summary>
    /// Limit is 3 characters. For example, "12" is stored, but "1234" is dropped and the previous
    /// value kept.
    /// </summary>
    public string TIMP018ProcessingFILTER_2_FILTER_2_SFT
    {
      set
      {
        if (value != _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SFT)
        {
          string const_value = value;
          if(IsValidTIMP018ProcessingFILTER_2_FILTER_2_SFT(const_value))
          {
            _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SFT = const_value;
          }
        }
        
        if(_SendNotification)
        {
          OnPropertyChanged("TIMP018ProcessingFILTER_2_FILTER_2_SFT");
        }
      }
      get
      {
        return _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SFT;
      }
    }
    /// <summary>
    /// Same 7-character rule as GAIN and SLOPE; rejected input leaves the old value in place.
    /// </summary>
    public string TIMP018ProcessingFILTER_2_FILTER_2_BW
    {
      set
      {
        if (value != _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_BW)
        {
          string const_value = value;
          if(IsValidTIMP018ProcessingFILTER_2_FILTER_2_BW(const_value))
          {
            _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_BW = const_value;
          }
        }
        
        if(_SendNotification)
        {
          OnPropertyChanged("TIMP018ProcessingFILTER_2_FILTER_2_BW");
        }
      }
      get
      {
        return _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_BW;
      }
    }
    /// <summary>
    /// Clamped to at most 2 before validation, so 5 becomes 2. Since the default is 0 and this
    /// setter is the only writer, only 0, 1 or 2 is ever stored.
    /// </summary>
    public byte TIMP018ProcessingFILTER_2_FILTER_2_ENABLE
    {
      set
      {
        if (value != _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_ENABLE)
        {
          byte const_value = value;
          if(const_value > 2)
          {
            const_value = 2;
          }

          if(const_value < 0)
          {
            const_value = 0;
          }

          if(IsValidTIMP018ProcessingFILTER_2_FILTER_2_ENABLE(const_value))
          {
            _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_ENABLE = const_value;
          }
        }
        
        if(_SendNotification)
        {
          OnPropertyChanged("TIMP018ProcessingFILTER_2_FILTER_2_ENABLE");
        }
      }
      get
      {
        return _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_ENABLE;
      }
    }
    /// <summary>
    /// Clamped to at most 4294967040, so uint.MaxValue (4294967295) is stored as 4294967040. ID is
    /// not part of the payload; it appears only as the second item of the config and group config
    /// lines.
    /// </summary>
    public uint ID
    {
      set
      {
        if (value != _TIMP018ProcessingFILTER_2.ID)
        {
          uint const_value = value;
          if(const_value > 4294967040)
          {
            const_value = 4294967040;
          }

          if(const_value < 0)
          {
            const_value = 0;
          }

          if(IsValidID(const_value))
          {
            _TIMP018ProcessingFILTER_2.ID = const_value;
          }
        }
        
        if(_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
      get
      {
        return _TIMP018ProcessingFILTER_2.ID;
      }
    }
    /// <summary>
    /// Accepted when non-null and at most 255 characters. It is not written by any of the string or
    /// payload builders here, but it takes part in Equals and GetHashCode.
    /// </summary>
    public string RmrLabel
    {
      set
      {
        if (value != _TIMP018ProcessingFILTER_2.RmrLabel)
        {
          string const_value = value;
          if(IsValidRmrLabel(const_value))
          {
            _TIMP018ProcessingFILTER_2.RmrLabel = const_value;
          }
        }
        
        if(_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
      get
      {
        return _TIMP018ProcessingFILTER_2.RmrLabel;
      }
    }
    /// <summary>
    /// Same 255-character, non-null rule as RmrLabel. It likewise affects only equality and
    /// hashing, not EPA output.
    /// </summary>
    public string RmrType
    {
      set
      {
        if (value != _TIMP018ProcessingFILTER_2.RmrType)
        {
          string const_value = value;
          if(IsValidRmrType(const_value))
          {
            _TIMP018ProcessingFILTER_2.RmrType = const_value;
          }
        }
        
        if(_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
      get
      {
        return _TIMP018ProcessingFILTER_2.RmrType;
      }
    }
    /// <summary>
    /// Parameter number 1 is the index that GetEPAConfigString writes for TYPE and that
    /// GetEPAMacroString matches in its switch. Parameters 2 to 7 follow the field order of the
    /// command payload.
    /// </summary>
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_TYPE_ParameterNumber
    {
      get
      {
        return 1;
      }
    }
    /// <summary>
    /// The width of 3 used for TYPE when the payload is built and parsed, and counted in
    /// GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_TYPE_PropertyID
    {
      get
      {
        return 1178;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_FCY_ParameterNumber
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Must equal the 10 hard-coded in SetEPACommandPayload and the limit in the FCY validator. If
    /// these drift apart, the payload written and the payload read no longer line up.
    /// </summary>
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize
    {
      get
      {
        return 10;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_FCY_PropertyID
    {
      get
      {
        return 1179;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_GAIN_ParameterNumber
    {
      get
      {
        return 3;
      }
    }
    /// <summary>
    /// The GAIN width of 7 must match the parse offset and the GAIN validator limit, for the same
    /// reason as FCY.
    /// </summary>
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_GAIN_PropertyID
    {
      get
      {
        return 1180;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_SLOPE_ParameterNumber
    {
      get
      {
        return 4;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_SLOPE_PropertyID
    {
      get
      {
        return 1181;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_SFT_ParameterNumber
    {
      get
      {
        return 5;
      }
    }
    /// <summary>
    /// The SFT width of 3 matches the SFT validator limit and the 3 used when parsing.
    /// </summary>
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_SFT_PropertyID
    {
      get
      {
        return 1182;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_BW_ParameterNumber
    {
      get
      {
        return 6;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_BW_PropertyID
    {
      get
      {
        return 1183;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_ENABLE_ParameterNumber
    {
      get
      {
        return 7;
      }
    }
    /// <summary>
    /// The ENABLE width of 6 is passed to the number formatter and parser. It is also the last term
    /// of the 43-character total in GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint TIMP018ProcessingFILTER_2_FILTER_2_ENABLE_PropertyID
    {
      get
      {
        return 1184;
      }
    }
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// ID reports width 0 (and parameter number 0), so it adds nothing to GetEPAPayloadLength and
    /// has no slot in the payload or the macro switch.
    /// </summary>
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
    /// <summary>
    /// RmrLabel and RmrType likewise report 0 for both number and width, and neither is written by
    /// any EPA string method.
    /// </summary>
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
    /// Resets all ten properties through their setters, so each raises PropertyChanged when
    /// notifications are on and a listener is attached. It is virtual so subclasses can extend the
    /// defaults.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP018ProcessingFILTER_2_FILTER_2_TYPE = 0;
      TIMP018ProcessingFILTER_2_FILTER_2_FCY = "";
      TIMP018ProcessingFILTER_2_FILTER_2_GAIN = "";
      TIMP018ProcessingFILTER_2_FILTER_2_SLOPE = "";
      TIMP018ProcessingFILTER_2_FILTER_2_SFT = "";
      TIMP018ProcessingFILTER_2_FILTER_2_BW = "";
      TIMP018ProcessingFILTER_2_FILTER_2_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }
    /// <summary>
    /// Copies field by field through the setters rather than copying the struct. The source's
    /// values therefore pass this instance's clamping and validation, and one change event is
    /// raised per property.
    /// </summary>
    public void SetValues(CTIMP018ProcessingFILTER_2 timp018processingfilter_2)
    {
      TIMP018ProcessingFILTER_2_FILTER_2_TYPE = timp018processingfilter_2.TIMP018ProcessingFILTER_2_FILTER_2_TYPE;
      TIMP018ProcessingFILTER_2_FILTER_2_FCY = timp018processingfilter_2.TIMP018ProcessingFILTER_2_FILTER_2_FCY;
      TIMP018ProcessingFILTER_2_FILTER_2_GAIN = timp018processingfilter_2.TIMP018ProcessingFILTER_2_FILTER_2_GAIN;
      TIMP018ProcessingFILTER_2_FILTER_2_SLOPE = timp018processingfilter_2.TIMP018ProcessingFILTER_2_FILTER_2_SLOPE;
      TIMP018ProcessingFILTER_2_FILTER_2_SFT = timp018processingfilter_2.TIMP018ProcessingFILTER_2_FILTER_2_SFT;
      TIMP018ProcessingFILTER_2_FILTER_2_BW = timp018processingfilter_2.TIMP018ProcessingFILTER_2_FILTER_2_BW;
      TIMP018ProcessingFILTER_2_FILTER_2_ENABLE = timp018processingfilter_2.TIMP018ProcessingFILTER_2_FILTER_2_ENABLE;
      ID = timp018processingfilter_2.ID;
      RmrLabel = timp018processingfilter_2.RmrLabel;
      RmrType = timp018processingfilter_2.RmrType;
    }
    /// <summary>
    /// Value equality over all ten backing fields, compared with == (ordinal value comparison for
    /// strings). Null, or an object of another type, compares unequal.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is CTIMP018ProcessingFILTER_2
        && this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_TYPE == ((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_TYPE
        && this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_FCY == ((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_FCY
        && this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_GAIN == ((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_GAIN
        && this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SLOPE == ((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SLOPE
        && this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SFT == ((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SFT
        && this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_BW == ((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_BW
        && this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_ENABLE == ((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_ENABLE
        && this._TIMP018ProcessingFILTER_2.ID == ((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.ID
        && this._TIMP018ProcessingFILTER_2.RmrLabel == ((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.RmrLabel
        && this._TIMP018ProcessingFILTER_2.RmrType == ((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.RmrType;
    }
    /// <summary>
    /// Combines the same ten fields as Equals with a 17/31 multiply-add, so objects that are Equal
    /// hash alike. unchecked lets the multiplication wrap instead of throwing. Because the fields
    /// are mutable, changing a property after using an instance as a dictionary key or set member
    /// changes its hash.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 31 + _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_TYPE.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_FCY.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_GAIN.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SLOPE.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SFT.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_BW.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_ENABLE.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFILTER_2.ID.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFILTER_2.RmrLabel.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFILTER_2.RmrType.GetHashCode();
        return hash;
      }
    }
    /// <summary>
    /// Runs the field validators on the backing values directly, not through the setters. It is
    /// virtual so a subclass can supply its own check.
    /// </summary>
    public virtual bool IsValid()
    {
      return IsValidTIMP018ProcessingFILTER_2_FILTER_2_TYPE(this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_TYPE)
        || IsValidTIMP018ProcessingFILTER_2_FILTER_2_FCY(this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_FCY)
        || IsValidTIMP018ProcessingFILTER_2_FILTER_2_GAIN(this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_GAIN)
        || IsValidTIMP018ProcessingFILTER_2_FILTER_2_SLOPE(this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SLOPE)
        || IsValidTIMP018ProcessingFILTER_2_FILTER_2_SFT(this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_SFT)
        || IsValidTIMP018ProcessingFILTER_2_FILTER_2_BW(this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_BW)
        || IsValidTIMP018ProcessingFILTER_2_FILTER_2_ENABLE(this._TIMP018ProcessingFILTER_2.TIMP018ProcessingFILTER_2_FILTER_2_ENABLE)
        || IsValidID(this._TIMP018ProcessingFILTER_2.ID)
        || IsValidRmrLabel(this._TIMP018ProcessingFILTER_2.RmrLabel)
        || IsValidRmrType(this._TIMP018ProcessingFILTER_2.RmrType);
    }
    /// <summary>
    /// Builds the "5,ID," prefix and delegates to the overload below. For example, ID 12 gives
    /// "5,12,", and the first line appended then reads "5,12,5,1," followed by TYPE.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string str = string.Format("{0},{1},", (ushort)5, ID);
      GetEPAConfigString(str, ref configString);
    }
    /// <summary>
    /// Appends to configString and never clears it. It writes seven CRLF-terminated lines, one per
    /// parameter 1 to 7, each as configBeginning followed by "5,number,value". For example, with
    /// configBeginning "5,12," and FCY "100", the second line is "5,12,5,2,100".
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{
        configBeginning,
        (ushort)5,
        (ushort)1,
        TIMP018ProcessingFILTER_2_FILTER_2_TYPE
      });
      configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{
        configBeginning,
        (ushort)5,
        (ushort)2,
        TIMP018ProcessingFILTER_2_FILTER_2_FCY
      });
      configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{
        configBeginning,
        (ushort)5,
        (ushort)3,
        TIMP018ProcessingFILTER_2_FILTER_2_GAIN
      });
      configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{
        configBeginning,
        (ushort)5,
        (ushort)4,
        TIMP018ProcessingFILTER_2_FILTER_2_SLOPE
      });
      configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{
        configBeginning,
        (ushort)5,
        (ushort)5,
        TIMP018ProcessingFILTER_2_FILTER_2_SFT
      });
      configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{
        configBeginning,
        (ushort)5,
        (ushort)6,
        TIMP018ProcessingFILTER_2_FILTER_2_BW
      });
      configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{
        configBeginning,
        (ushort)5,
        (ushort)7,
        TIMP018ProcessingFILTER_2_FILTER_2_ENABLE
      });
    }
    /// <summary>
    /// Overwrites rather than appends: the result is only "5,ID", for example "5,12" for ID 12.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (ushort)5, ID);
    }
    /// <summary>
    /// Clears the output first, so a sub-block other than 5, or a parameter outside 1 to 7, returns
    /// an empty string. A match gives "prefix,value"; for example, prefix "X" with parameter 3 and
    /// GAIN "2.0" gives "X,2.0".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      if(subBlockNumber == 5)
      {
        switch(parameterNumber)
        {
          case 1:
            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_2_FILTER_2_TYPE);
            break;
          case 2:
            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_2_FILTER_2_FCY);
            break;
          case 3:
            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_2_FILTER_2_GAIN);
            break;
          case 4:
            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_2_FILTER_2_SLOPE);
            break;
          case 5:
            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_2_FILTER_2_SFT);
            break;
          case 6:
            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_2_FILTER_2_BW);
            break;
          case 7:
            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_2_FILTER_2_ENABLE);
            break;
        }
      }
    }
    /// <summary>
    /// Sums the eight widths: 3+10+7+7+3+7+6+0 = 43, returned as the text "43". The result does not
    /// depend on the current values.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint payloadlength = TIMP018ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize + TIMP018ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP018ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize + TIMP018ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize + TIMP018ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize + TIMP018ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize + TIMP018ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", payloadlength);
    }
    /// <summary>
    /// Appends to payload. TYPE and ENABLE go through the number formatter with their widths of 3
    /// and 6. The five strings are appended NUL-padded on the right to their widths.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The last argument is the digit count of the current value; for example, TYPE 11 passes 2
      // and TYPE 4 passes 1.
      payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_2_FILTER_2_TYPE, TIMP018ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_2_FILTER_2_TYPE.ToString().Length);
      // PadRight never shortens a string, but the setters reject strings longer than these widths,
      // so each string field takes exactly its width. For example, FCY "100" becomes "100"
      // followed by seven NUL characters.
      payload += TIMP018ProcessingFILTER_2_FILTER_2_FCY.PadRight((int)TIMP018ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize, '\U00000000');
      payload += TIMP018ProcessingFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP018ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\U00000000');
      payload += TIMP018ProcessingFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP018ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\U00000000');
      payload += TIMP018ProcessingFILTER_2_FILTER_2_SFT.PadRight((int)TIMP018ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize, '\U00000000');
      payload += TIMP018ProcessingFILTER_2_FILTER_2_BW.PadRight((int)TIMP018ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize, '\U00000000');
      payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_2_FILTER_2_ENABLE, TIMP018ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_2_FILTER_2_ENABLE.ToString().Length);
    }
    /// <summary>
    /// Parses the fields in the same order GetEPACommandPayload writes them and assigns each
    /// through its setter. Clamping and validation therefore apply, and one PropertyChanged is
    /// raised per field unless notifications are off.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int start = 0;
      // start is passed by reference, and the next read begins at start without adding the TYPE
      // width. The code therefore relies on this parse to move start past the TYPE field.
      TIMP018ProcessingFILTER_2_FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP018ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize));
      // The widths 10, 7, 7, 3 and 7 are written out here and must match the MaxParameterSize
      // constants. Substring throws ArgumentOutOfRangeException if the payload is shorter than
      // these offsets need. Trim removes NUL padding from both ends.
      TIMP018ProcessingFILTER_2_FILTER_2_FCY = payload.Substring(start, 10).Trim('\U00000000');
      start = start + 10;
      TIMP018ProcessingFILTER_2_FILTER_2_GAIN = payload.Substring(start, 7).Trim('\U00000000');
      start = start + 7;
      TIMP018ProcessingFILTER_2_FILTER_2_SLOPE = payload.Substring(start, 7).Trim('\U00000000');
      start = start + 7;
      TIMP018ProcessingFILTER_2_FILTER_2_SFT = payload.Substring(start, 3).Trim('\U00000000');
      start = start + 3;
      TIMP018ProcessingFILTER_2_FILTER_2_BW = payload.Substring(start, 7).Trim('\U00000000');
      start = start + 7;
      // ENABLE is read last from the position left in start. A parsed value above 2 is clamped to
      // 2 by the setter.
      TIMP018ProcessingFILTER_2_FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP018ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
    }
    /// <summary>
    /// Pass false before a batch of assignments, such as SetValues or SetEPACommandPayload, to
    /// suppress per-property events, then pass true afterwards. Re-enabling raises nothing for the
    /// changes made in between.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      this._SendNotification = send;
    }
    /// <summary>
    /// Accepts 0 to 11 inclusive. The setter clamps to 11 before calling this, so a value arriving
    /// through the setter is never rejected here.
    /// </summary>
    protected bool IsValidTIMP018ProcessingFILTER_2_FILTER_2_TYPE(byte timp018processingfilter_2_filter_2_type)
    {
      bool valid = true;
      if(timp018processingfilter_2_filter_2_type < 0)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_type > 11)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_type % 1 != 0 && timp018processingfilter_2_filter_2_type != 11)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Accepts any non-null string of at most 10 characters, including the empty string that the
    /// constructor and SetDefaultValues assign.
    /// </summary>
    protected bool IsValidTIMP018ProcessingFILTER_2_FILTER_2_FCY(string timp018processingfilter_2_filter_2_fcy)
    {
      bool valid = true;
      if(timp018processingfilter_2_filter_2_fcy == null)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_fcy.Length < 0)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_fcy.Length > 10)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Accepts non-null strings of at most 7 characters; "1.25" passes, "1.23456" (7 characters)
    /// passes, and "1.234567" fails.
    /// </summary>
    protected bool IsValidTIMP018ProcessingFILTER_2_FILTER_2_GAIN(string timp018processingfilter_2_filter_2_gain)
    {
      bool valid = true;
      if(timp018processingfilter_2_filter_2_gain == null)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_gain.Length < 0)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_gain.Length > 7)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Same non-null, 7-character rule as GAIN.
    /// </summary>
    protected bool IsValidTIMP018ProcessingFILTER_2_FILTER_2_SLOPE(string timp018processingfilter_2_filter_2_slope)
    {
      bool valid = true;
      if(timp018processingfilter_2_filter_2_slope == null)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_slope.Length < 0)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_slope.Length > 7)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Accepts non-null strings of at most 3 characters, matching the 3-character SFT slot in the
    /// payload.
    /// </summary>
    protected bool IsValidTIMP018ProcessingFILTER_2_FILTER_2_SFT(string timp018processingfilter_2_filter_2_sft)
    {
      bool valid = true;
      if(timp018processingfilter_2_filter_2_sft == null)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_sft.Length < 0)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_sft.Length > 3)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Accepts non-null strings of at most 7 characters, matching the BW slot read in
    /// SetEPACommandPayload.
    /// </summary>
    protected bool IsValidTIMP018ProcessingFILTER_2_FILTER_2_BW(string timp018processingfilter_2_filter_2_bw)
    {
      bool valid = true;
      if(timp018processingfilter_2_filter_2_bw == null)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_bw.Length < 0)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_bw.Length > 7)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Accepts 0 to 2 inclusive, the same range the ENABLE setter clamps to.
    /// </summary>
    protected bool IsValidTIMP018ProcessingFILTER_2_FILTER_2_ENABLE(byte timp018processingfilter_2_filter_2_enable)
    {
      bool valid = true;
      if(timp018processingfilter_2_filter_2_enable < 0)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_enable > 2)
      {
        valid = false;
      }
      else if(timp018processingfilter_2_filter_2_enable % 1 != 0 && timp018processingfilter_2_filter_2_enable != 2)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Accepts values up to 4294967040 inclusive. A larger uint would fail here, but the ID setter
    /// clamps it first.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool valid = true;
      if(id < 0)
      {
        valid = false;
      }
      else if(id > 4294967040)
      {
        valid = false;
      }
      else if(id % 1 != 0 && id != 4294967040)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Accepts non-null strings of at most 255 characters; the empty default passes.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool valid = true;
      if(rmrlabel == null)
      {
        valid = false;
      }
      else if(rmrlabel.Length < 0)
      {
        valid = false;
      }
      else if(rmrlabel.Length > 255)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Same rule as RmrLabel: non-null and no longer than 255 characters.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool valid = true;
      if(rmrtype == null)
      {
        valid = false;
      }
      else if(rmrtype.Length < 0)
      {
        valid = false;
      }
      else if(rmrtype.Length > 255)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// With no subscribers, raising the event does nothing, because of the null check in
    /// OnPropertyChanged.
    /// </summary>
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises only when a handler is attached and notifications are on, passing this instance as
    /// sender and the property name each setter supplies. Checking _SendNotification here as well
    /// also covers calls made from a subclass.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if(PropertyChanged != null && _SendNotification)
      {
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }
  } // End of class CTIMP018ProcessingFILTER_2
} // End of namespace
#pragma warning restore SYSLIB0011
