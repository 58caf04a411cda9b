/*
 * Holds one block of ten settings: a numeric type, five text values, an enable flag, an ID and two
 * free-text labels. Every write goes through a property setter that clamps numbers, runs a
 * validator, keeps the old value when the validator rejects the new one, and then raises
 * PropertyChanged. The seven block values are turned into several text forms, all tagged with
 * block number 11. These are comma-separated config lines, a short group line, a single-value
 * macro string, and a 43-character fixed-width payload. SetEPACommandPayload parses that same
 * payload back through the setters. _SendNotification is shared state that every setter and
 * OnPropertyChanged consult.
 */
using PelreTix;
#pragma warning disable 219

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// All state lives in one private struct. SetDefaultValues, SetValues and SetEPACommandPayload
  /// all write through the public properties, so each of these paths gets the same clamping,
  /// validation and change notification as a direct assignment.
  /// </summary>
  public class CHUD001Beamforming_MicFILTER_2 : System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// Sequential layout with Pack = 1 keeps the ten fields in their declared order with no padding
    /// between them.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private struct SHUD001Beamforming_MicFILTER_2
    {
      public byte HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE;
      public string HUD001Beamforming_MicFILTER_2_FILTER_2_FCY;
      public string HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN;
      public string HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE;
      public string HUD001Beamforming_MicFILTER_2_FILTER_2_SFT;
      public string HUD001Beamforming_MicFILTER_2_FILTER_2_BW;
      public byte HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
    /// <summary>
    /// The single backing store for every property. Equals and IsValid read it directly instead of
    /// going through the getters.
    /// </summary>
    private SHUD001Beamforming_MicFILTER_2 _HUD001Beamforming_MicFILTER_2;
    protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
    protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
    /// <summary>
    /// Starts true. Setters and OnPropertyChanged both check it, so clearing it through
    /// SetSendNotification silences every PropertyChanged event until it is set again.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// The strings are made empty first so no getter can return null, even before defaults exist.
    /// SetDefaultValues then assigns the defaults through the setters. No handler can be attached
    /// yet, so the events it raises reach no one.
    /// </summary>
    public CHUD001Beamforming_MicFILTER_2()
    {
      _HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_FCY = string.Empty;
      _HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN = string.Empty;
      _HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE = string.Empty;
      _HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SFT = string.Empty;
      _HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_BW = string.Empty;
      _HUD001Beamforming_MicFILTER_2.RmrLabel = string.Empty;
      _HUD001Beamforming_MicFILTER_2.RmrType = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Builds a default instance, then copies the other instance's values over it through the
    /// setters, so each copied value is clamped and validated again.
    /// </summary>
    public CHUD001Beamforming_MicFILTER_2(CHUD001Beamforming_MicFILTER_2 hud001beamforming_micfilter_2) :
      this()
    {
      // A null argument makes SetValues throw NullReferenceException on its first member access.
      SetValues(hud001beamforming_micfilter_2);
    }

    ~CHUD001Beamforming_MicFILTER_2()
    {
    }

    /// <summary>
    /// Setter order is: skip everything but the notification when the value is unchanged; otherwise
    /// clamp to at most 11, validate, and store. For example, assigning 20 clamps to 11, which
    /// passes the 0 to 11 check and is stored.
    /// </summary>
    public byte HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE
    {
      get { return this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE; }
      set {
        if (value != this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE)
        {
          byte _value = value;
          if (_value > 11) _value = 11;
          if (_value < 0) _value = 0;
          if (IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_TYPE(_value))
          {
            this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE = _value;
          }
        }
        // Runs whether the value was unchanged, stored or rejected, so listeners cannot tell from
        // the event alone that a write took effect.
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE");
        }
      }
    }


    /// <summary>
    /// Null and strings longer than 10 characters fail validation and leave the previous text in
    /// place. Example: an 11-character string is dropped, while the empty string is accepted.
    /// </summary>
    public string HUD001Beamforming_MicFILTER_2_FILTER_2_FCY
    {
      get { return this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_FCY; }
      set {
        if (value != this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_FCY)
        {
          string _value = value;
          // When the check fails nothing is stored, and no exception or return value reports the
          // rejection.
          if (IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_FCY(_value))
          {
            this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_FCY = _value;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001Beamforming_MicFILTER_2_FILTER_2_FCY");
        }
      }
    }


    /// <summary>
    /// Same rule as the other text values, with a limit of 7 characters; a null or longer string
    /// keeps the old value.
    /// </summary>
    public string HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN
    {
      get { return this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN; }
      set {
        if (value != this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN)
        {
          string _value = value;
          if (IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_GAIN(_value))
          {
            this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN = _value;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN");
        }
      }
    }


    /// <summary>
    /// Accepts null-free strings of at most 7 characters; anything else keeps the previous value.
    /// </summary>
    public string HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE
    {
      get { return this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE; }
      set {
        if (value != this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE)
        {
          string _value = value;
          if (IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE(_value))
          {
            this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE = _value;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE");
        }
      }
    }


    /// <summary>
    /// The limit here is 3 characters, matching the 3-character width this value takes in the
    /// command payload.
    /// </summary>
    public string HUD001Beamforming_MicFILTER_2_FILTER_2_SFT
    {
      get { return this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SFT; }
      set {
        if (value != this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SFT)
        {
          string _value = value;
          if (IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_SFT(_value))
          {
            this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SFT = _value;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001Beamforming_MicFILTER_2_FILTER_2_SFT");
        }
      }
    }


    /// <summary>
    /// Accepts strings of at most 7 characters; null or longer input leaves the current value
    /// unchanged.
    /// </summary>
    public string HUD001Beamforming_MicFILTER_2_FILTER_2_BW
    {
      get { return this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_BW; }
      set {
        if (value != this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_BW)
        {
          string _value = value;
          if (IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_BW(_value))
          {
            this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_BW = _value;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001Beamforming_MicFILTER_2_FILTER_2_BW");
        }
      }
    }


    /// <summary>
    /// Values above 2 are clamped before validation, so assigning 5 stores 2 rather than being
    /// rejected.
    /// </summary>
    public byte HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE
    {
      get { return this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE; }
      set {
        if (value != this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE)
        {
          byte _value = value;
          if (_value > 2) _value = 2;
          if (_value < 0) _value = 0;
          if (IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE(_value))
          {
            this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE = _value;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE");
        }
      }
    }


    /// <summary>
    /// Values above 4294967040 are clamped to it. For example, uint.MaxValue (4294967295) is stored
    /// as 4294967040.
    /// </summary>
    public uint ID
    {
      get { return this._HUD001Beamforming_MicFILTER_2.ID; }
      set {
        if (value != this._HUD001Beamforming_MicFILTER_2.ID)
        {
          uint _value = value;
          if (_value > 4294967040) _value = 4294967040;
          if (_value < 0) _value = 0;
          if (IsValidID(_value))
          {
            this._HUD001Beamforming_MicFILTER_2.ID = _value;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }


    /// <summary>
    /// Limited to 255 characters. This value and RmrType take no part in the config lines, macro
    /// string or command payload; only Equals, SetValues and the defaults touch them.
    /// </summary>
    public string RmrLabel
    {
      get { return this._HUD001Beamforming_MicFILTER_2.RmrLabel; }
      set {
        if (value != this._HUD001Beamforming_MicFILTER_2.RmrLabel)
        {
          string _value = value;
          if (IsValidRmrLabel(_value))
          {
            this._HUD001Beamforming_MicFILTER_2.RmrLabel = _value;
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
      get { return this._HUD001Beamforming_MicFILTER_2.RmrType; }
      set {
        if (value != this._HUD001Beamforming_MicFILTER_2.RmrType)
        {
          string _value = value;
          if (IsValidRmrType(_value))
          {
            this._HUD001Beamforming_MicFILTER_2.RmrType = _value;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }

    /// <summary>
    /// Per-value metadata. ParameterNumber is the value's position in the config lines and the
    /// macro switch. MaxParameterSize is its fixed width in the command payload and its share of
    /// the payload length.
    /// </summary>
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE_ParameterNumber { get { return 1; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize { get { return 3; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE_PropertyID { get { return 1623; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_FCY_ParameterNumber { get { return 2; } }
    /// <summary>
    /// A width of 10 equals the FCY validator's length limit, so a stored FCY always fits its
    /// payload slot.
    /// </summary>
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize { get { return 10; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_FCY_PropertyID { get { return 1624; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN_ParameterNumber { get { return 3; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize { get { return 7; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN_PropertyID { get { return 1625; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber { get { return 4; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize { get { return 7; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE_PropertyID { get { return 1626; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_SFT_ParameterNumber { get { return 5; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize { get { return 3; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_SFT_PropertyID { get { return 1627; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_BW_ParameterNumber { get { return 6; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize { get { return 7; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_BW_PropertyID { get { return 1628; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber { get { return 7; } }
    /// <summary>
    /// ENABLE gets 6 payload characters, although validation allows only 0 through 2.
    /// </summary>
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize { get { return 6; } }
    public static uint HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE_PropertyID { get { return 1629; } }
    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and size 0. ID still appears in the sum in
    /// GetEPAPayloadLength, but adds nothing to it.
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 5480; } }
    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }
    public static uint RmrLabel_PropertyID { get { return 65538; } }
    public static uint RmrType_ParameterNumber { get { return 0; } }
    public static uint RmrType_MaxParameterSize { get { return 0; } }
    public static uint RmrType_PropertyID { get { return 65539; } }

    /// <summary>
    /// Resets all ten values through their setters. With notifications on, this raises
    /// PropertyChanged once per value, including for values that were already at their default.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE = 0;
      HUD001Beamforming_MicFILTER_2_FILTER_2_FCY = "";
      HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN = "";
      HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE = "";
      HUD001Beamforming_MicFILTER_2_FILTER_2_SFT = "";
      HUD001Beamforming_MicFILTER_2_FILTER_2_BW = "";
      HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters, so the target raises ten PropertyChanged events
    /// when notifications are on. A source value can still be rejected only if it breaks this
    /// class's own checks.
    /// </summary>
    public void SetValues(CHUD001Beamforming_MicFILTER_2 hud001beamforming_micfilter_2)
    {
      HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE = hud001beamforming_micfilter_2.HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE;
      HUD001Beamforming_MicFILTER_2_FILTER_2_FCY = hud001beamforming_micfilter_2.HUD001Beamforming_MicFILTER_2_FILTER_2_FCY;
      HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN = hud001beamforming_micfilter_2.HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN;
      HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE = hud001beamforming_micfilter_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE;
      HUD001Beamforming_MicFILTER_2_FILTER_2_SFT = hud001beamforming_micfilter_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SFT;
      HUD001Beamforming_MicFILTER_2_FILTER_2_BW = hud001beamforming_micfilter_2.HUD001Beamforming_MicFILTER_2_FILTER_2_BW;
      HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE = hud001beamforming_micfilter_2.HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE;
      ID = hud001beamforming_micfilter_2.ID;
      RmrLabel = hud001beamforming_micfilter_2.RmrLabel;
      RmrType = hud001beamforming_micfilter_2.RmrType;
    }

    /// <summary>
    /// Compares all ten stored fields. Strings compare by content, and the is test also accepts
    /// instances of derived classes.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is CHUD001Beamforming_MicFILTER_2 &&
             this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE == ((CHUD001Beamforming_MicFILTER_2)other)._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE &&
             this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_FCY == ((CHUD001Beamforming_MicFILTER_2)other)._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_FCY &&
             this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN == ((CHUD001Beamforming_MicFILTER_2)other)._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN &&
             this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE == ((CHUD001Beamforming_MicFILTER_2)other)._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE &&
             this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SFT == ((CHUD001Beamforming_MicFILTER_2)other)._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SFT &&
             this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_BW == ((CHUD001Beamforming_MicFILTER_2)other)._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_BW &&
             this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE == ((CHUD001Beamforming_MicFILTER_2)other)._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE &&
             this._HUD001Beamforming_MicFILTER_2.ID == ((CHUD001Beamforming_MicFILTER_2)other)._HUD001Beamforming_MicFILTER_2.ID &&
             this._HUD001Beamforming_MicFILTER_2.RmrLabel == ((CHUD001Beamforming_MicFILTER_2)other)._HUD001Beamforming_MicFILTER_2.RmrLabel &&
             this._HUD001Beamforming_MicFILTER_2.RmrType == ((CHUD001Beamforming_MicFILTER_2)other)._HUD001Beamforming_MicFILTER_2.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// The checks are joined with ||, so the result is true as soon as any one field passes.
    /// Evaluation stops at the first field that does.
    /// </summary>
    public virtual bool IsValid()
    {
      return IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_TYPE(this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE) ||
             IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_FCY(this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_FCY) ||
             IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_GAIN(this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN) ||
             IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE(this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE) ||
             IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_SFT(this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_SFT) ||
             IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_BW(this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_BW) ||
             IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE(this._HUD001Beamforming_MicFILTER_2.HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE) ||
             IsValidID(this._HUD001Beamforming_MicFILTER_2.ID) ||
             IsValidRmrLabel(this._HUD001Beamforming_MicFILTER_2.RmrLabel) ||
             IsValidRmrType(this._HUD001Beamforming_MicFILTER_2.RmrType);
    }

    /// <summary>
    /// Builds the shared line prefix "11,{ID}," and hands it to the overload. For example, ID 5
    /// gives the prefix "11,5,".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      //! Generate common part of command
      string configBeginning = string.Format("{0},{1},", (ushort)11, ID);
      //! Get property data
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends, never clears, seven CRLF-terminated lines, one per block value in parameter-number
    /// order. Each line is prefix, block number, parameter number, value. For example, prefix
    /// "11,5," with TYPE 3 yields "11,5,11,1,3".
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      //! Get property data
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE_ParameterNumber, HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, HUD001Beamforming_MicFILTER_2_FILTER_2_FCY_ParameterNumber, HUD001Beamforming_MicFILTER_2_FILTER_2_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN_ParameterNumber, HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber, HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, HUD001Beamforming_MicFILTER_2_FILTER_2_SFT_ParameterNumber, HUD001Beamforming_MicFILTER_2_FILTER_2_SFT);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, HUD001Beamforming_MicFILTER_2_FILTER_2_BW_ParameterNumber, HUD001Beamforming_MicFILTER_2_FILTER_2_BW);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber, HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE);
    }

    /// <summary>
    /// Replaces configString rather than appending; for ID 5 the result is "11,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (ushort)11, ID);
    }

    /// <summary>
    /// Always clears macrostring first, so unknown block or parameter numbers produce an empty
    /// string rather than stale text.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      //! Declare temp string
      string tmpCmdString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Only block 11 is handled, and within it only parameter numbers 1 to 7. Example: prefix
      // "P", block 11, parameter 3 and GAIN "-6" give "P,-6".
      switch (subBlockNumber)
      {
        //! Instance subblock: HUD001Beamforming_MicFILTER_2
        case 11:
          switch (parameterNumber)
          {
            case 1:
              macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE);
              break;
            case 2:
              macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_2_FILTER_2_FCY);
              break;
            case 3:
              macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN);
              break;
            case 4:
              macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE);
              break;
            case 5:
              macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_2_FILTER_2_SFT);
              break;
            case 6:
              macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_2_FILTER_2_BW);
              break;
            case 7:
              macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE);
              break;
          }
          break;
      }
    }

    /// <summary>
    /// Sums the fixed widths 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43 and returns the text "43". This is
    /// exactly the length GetEPACommandPayload appends.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint length = HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize + HUD001Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize + HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize + HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize + HUD001Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize + HUD001Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize + HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Appends the fields in parameter-number order. TYPE and ENABLE go through
    /// C1Packet.ConvertNumberToString with their widths of 3 and 6. The five strings are padded
    /// with NUL characters to their MaxParameterSize widths, which SetEPACommandPayload strips
    /// when it reads them back.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The third argument is the digit count of the value's decimal text; TYPE 11 passes 2.
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE, HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE.ToString().Length);
      // PadRight never truncates, so the slot stays fixed-width only because the setter already
      // limits FCY to 10 characters. The same pairing of validator limit and width holds for the
      // four values below.
      payload += HUD001Beamforming_MicFILTER_2_FILTER_2_FCY.PadRight((int)HUD001Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
      payload += HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN.PadRight((int)HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
      payload += HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE.PadRight((int)HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
      payload += HUD001Beamforming_MicFILTER_2_FILTER_2_SFT.PadRight((int)HUD001Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
      payload += HUD001Beamforming_MicFILTER_2_FILTER_2_BW.PadRight((int)HUD001Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE, HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE.ToString().Length);
    }

    /// <summary>
    /// Reads the 43-character layout in the same order GetEPACommandPayload writes it. Each value
    /// goes through its setter, so clamping, validation and notifications apply to parsed input as
    /// well.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      // Running offset into payload, shared by every field read below.
      int idx = 0;
      // idx is passed by reference so the number reader can move it past the TYPE field before the
      // FCY read starts.
      HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, HUD001Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize));
      // With TYPE taking 3 characters, FCY spans offsets 3 to 12, GAIN 13 to 19, SLOPE 20 to 26,
      // SFT 27 to 29 and BW 30 to 36. Substring throws ArgumentOutOfRangeException if payload is
      // shorter than the slot being read.
      HUD001Beamforming_MicFILTER_2_FILTER_2_FCY = payload.Substring(idx, (int)HUD001Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize).Trim('\0');
      // Text fields do not move idx themselves, so each read must be followed by advancing it by
      // that field's width.
      idx += (int)HUD001Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize;
      HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN = payload.Substring(idx, (int)HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize).Trim('\0');
      idx += (int)HUD001Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize;
      HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE = payload.Substring(idx, (int)HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize).Trim('\0');
      idx += (int)HUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
      HUD001Beamforming_MicFILTER_2_FILTER_2_SFT = payload.Substring(idx, (int)HUD001Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize).Trim('\0');
      idx += (int)HUD001Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize;
      HUD001Beamforming_MicFILTER_2_FILTER_2_BW = payload.Substring(idx, (int)HUD001Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize).Trim('\0');
      idx += (int)HUD001Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize;
      // ENABLE is read last from the remaining six characters, offsets 37 to 42.
      HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, HUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
    }

    /// <summary>
    /// The default argument turns notifications back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      this._SendNotification = send;
    }

    /// <summary>
    /// Accepts exactly 0 through 11. Since the setter clamps first, a value reaching the store
    /// through the property can never fail this check.
    /// </summary>
    protected bool IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_TYPE(byte hud001beamforming_micfilter_2_filter_2_type)
    {
      bool valid = true;
      if (hud001beamforming_micfilter_2_filter_2_type < 0 || hud001beamforming_micfilter_2_filter_2_type > 11)
      {
        valid = false;
      }
      else if (hud001beamforming_micfilter_2_filter_2_type % (1) != 0 && hud001beamforming_micfilter_2_filter_2_type != 11)
      {
        valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Null fails, and so does any string longer than 10 characters. The empty string passes.
    /// </summary>
    protected bool IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_FCY(string hud001beamforming_micfilter_2_filter_2_fcy)
    {
      bool valid = true;
      if (hud001beamforming_micfilter_2_filter_2_fcy == null || hud001beamforming_micfilter_2_filter_2_fcy.Length < 0 || hud001beamforming_micfilter_2_filter_2_fcy.Length > 10)
      {
        valid = false;
      }
      return valid;
    }

    protected bool IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_GAIN(string hud001beamforming_micfilter_2_filter_2_gain)
    {
      bool valid = true;
      if (hud001beamforming_micfilter_2_filter_2_gain == null || hud001beamforming_micfilter_2_filter_2_gain.Length < 0 || hud001beamforming_micfilter_2_filter_2_gain.Length > 7)
      {
        valid = false;
      }
      return valid;
    }

    protected bool IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_SLOPE(string hud001beamforming_micfilter_2_filter_2_slope)
    {
      bool valid = true;
      if (hud001beamforming_micfilter_2_filter_2_slope == null || hud001beamforming_micfilter_2_filter_2_slope.Length < 0 || hud001beamforming_micfilter_2_filter_2_slope.Length > 7)
      {
        valid = false;
      }
      return valid;
    }

    protected bool IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_SFT(string hud001beamforming_micfilter_2_filter_2_sft)
    {
      bool valid = true;
      if (hud001beamforming_micfilter_2_filter_2_sft == null || hud001beamforming_micfilter_2_filter_2_sft.Length < 0 || hud001beamforming_micfilter_2_filter_2_sft.Length > 3)
      {
        valid = false;
      }
      return valid;
    }

    protected bool IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_BW(string hud001beamforming_micfilter_2_filter_2_bw)
    {
      bool valid = true;
      if (hud001beamforming_micfilter_2_filter_2_bw == null || hud001beamforming_micfilter_2_filter_2_bw.Length < 0 || hud001beamforming_micfilter_2_filter_2_bw.Length > 7)
      {
        valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Accepts 0, 1 and 2 only; the setter's clamp to 2 keeps assigned values inside this range.
    /// </summary>
    protected bool IsValidHUD001Beamforming_MicFILTER_2_FILTER_2_ENABLE(byte hud001beamforming_micfilter_2_filter_2_enable)
    {
      bool valid = true;
      if (hud001beamforming_micfilter_2_filter_2_enable < 0 || hud001beamforming_micfilter_2_filter_2_enable > 2)
      {
        valid = false;
      }
      else if (hud001beamforming_micfilter_2_filter_2_enable % (1) != 0 && hud001beamforming_micfilter_2_filter_2_enable != 2)
      {
        valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Accepts any ID up to 4294967040 inclusive, the same bound the setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool valid = true;
      if (id < 0 || id > 4294967040)
      {
        valid = false;
      }
      else if (id % (1) != 0 && id != 4294967040)
      {
        valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Null fails, as does any label longer than 255 characters; RmrType below uses the same rule.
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

    /// <summary>
    /// Raised from OnPropertyChanged with the property's name, once per setter call while
    /// notifications are enabled.
    /// </summary>
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Checks the flag again, so callers other than the setters are silenced by
    /// SetSendNotification(false) as well. A missing handler is simply skipped.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }
  }
} //! namespace EPATimpProtocol_V8
