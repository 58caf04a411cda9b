/*
 * Stores the seven sub-block 18 parameters (type, frequency, gain, slope, SFT, bandwidth, enable)
 * plus an ID and two Rmr text fields in one private packed struct. Public properties are the only
 * way in: numeric setters cap values, string setters reject null or over-long text, and every
 * setter raises PropertyChanged while notifications are on. Static properties give each field its
 * parameter number, fixed width and property id. The EPA builders use these to write config lines,
 * macro strings, a payload length and a fixed-width command payload, and SetEPACommandPayload
 * reads that payload back in the same field order through the same setters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace DaldaVan
{
  /// <summary>
  /// This class holds the settings of filter 15 in sub-block 18. Each field has a fixed parameter
  /// number, a payload width and a property id used by the IXDEZO string and payload builders.
  /// </summary>
  public class CHUD001HProcessingFILTER_15 : INotifyPropertyChanged
  {
    #region Members
    /// <summary>
    /// Holds every value of the class by value. Sequential layout with Pack = 1 keeps the fields in
    /// declaration order with no padding when the struct is marshaled. Outside the constructor, the
    /// fields are written only through the matching property setters, so every stored value has
    /// passed its validation method.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SHUD001HProcessingFILTER_15
    {
      ///Filter 15 filter type </summary>
      public byte HUD001HProcessingFILTER_15_FILTER_15_TYPE;
      ///Center frequency of Filter 15 </summary>
      public string HUD001HProcessingFILTER_15_FILTER_15_FCY;
      ///Gain of Filter 15 (dB) </summary>
      public string HUD001HProcessingFILTER_15_FILTER_15_GAIN;
      ///Slope of Filter 15 (dB/Decade) </summary>
      public string HUD001HProcessingFILTER_15_FILTER_15_SLOPE;
      /// <summary>
      /// Width-limited text like the other string fields. Its setter and
      /// IsValidHUD001HProcessingFILTER_15_FILTER_15_SFT accept at most 3 characters, which matches
      /// the 3-character payload slot it fills.
      /// </summary>
      public string HUD001HProcessingFILTER_15_FILTER_15_SFT;
      ///Filter 15 bandwidth </summary>
      public string HUD001HProcessingFILTER_15_FILTER_15_BW;
      ///Enable filter 15. </summary>
      public byte HUD001HProcessingFILTER_15_FILTER_15_ENABLE;
      /// <summary>
      /// Capped at 4294967040 by its setter. It goes into the config and group strings but takes no
      /// space in the command payload, because ID_MaxParameterSize is 0.
      /// </summary>
      public uint ID;
      /// <summary>
      /// Free text of up to 255 characters. It is compared in Equals, but none of the EPA builders
      /// write it.
      /// </summary>
      public string RmrLabel;
      public string RmrType;
    }
    /// <summary>
    /// The single instance of the settings struct. Equals reads this field on both objects
    /// directly, so it compares stored values without going through the getters.
    /// </summary>
    private SHUD001HProcessingFILTER_15 _HUD001HProcessingFILTER_15;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Shared by every setter and by OnPropertyChanged. Both check it, so clearing it through
    /// SetSendNotification silences all property events until it is set again.
    /// </summary>
    protected bool _SendNotification = true;
    #endregion

    #region Basic Public Methods
    /// <summary>
    /// The struct's string fields start as null. They are set to empty here first, so the setters
    /// called from SetDefaultValues find the values already equal to "" and only raise
    /// notifications instead of storing new values.
    /// </summary>
    public CHUD001HProcessingFILTER_15()
    {
      _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_FCY = string.Empty;
      _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_GAIN = string.Empty;
      _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SLOPE = string.Empty;
      _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SFT = string.Empty;
      _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_BW = string.Empty;
      _HUD001HProcessingFILTER_15.RmrLabel = string.Empty;
      _HUD001HProcessingFILTER_15.RmrType = string.Empty;

      // SetDefaultValues is virtual and is called from the constructor. An override in a derived
      // class therefore runs before that derived class's own constructor body has run.
      SetDefaultValues();
    }// End of Constructor() method.

    /// <summary>
    /// Copy constructor. this() first puts every field at its default, then SetValues copies the
    /// source through the public setters. Passing null throws a NullReferenceException when the
    /// first source property is read.
    /// </summary>
    public CHUD001HProcessingFILTER_15(CHUD001HProcessingFILTER_15 hud001hprocessingfilter_15) :
      this()
    {
      SetValues(hud001hprocessingfilter_15);
    }// End of Constructor() method.

    ~CHUD001HProcessingFILTER_15()
    {
    }// End of Destructor() method.

    #region Accessor Methods
    /// <summary>
    /// Accepted range is 0 to 11. Larger values are capped rather than refused, so setting 200
    /// stores 11.
    /// </summary>
    public byte HUD001HProcessingFILTER_15_FILTER_15_TYPE
    {
      get
      {
        return _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_TYPE;
      }
      set
      {
        // An unchanged value skips clamping and storing, but the notification below is still
        // raised.
        if (value != _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_TYPE)
        {
          byte newValue = value;
          // Clamping happens before validation, so any byte that reaches
          // IsValidHUD001HProcessingFILTER_15_FILTER_15_TYPE is already in range and is accepted.
          if (newValue > 11)
            newValue = 11;
          if (newValue < 0)
            newValue = 0;

          if (IsValidHUD001HProcessingFILTER_15_FILTER_15_TYPE(newValue))
          {
            _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_TYPE = newValue;
          }
        }
        // The event fires whether the value changed, stayed the same or was rejected. A bound
        // listener that reads the getter again sees the stored value, which is the old one if the
        // new value was refused.
        if (_SendNotification)
          OnPropertyChanged("HUD001HProcessingFILTER_15_FILTER_15_TYPE");
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_TYPE

    /// <summary>
    /// String setters do not clamp. Null or text longer than 10 characters is refused, the previous
    /// value stays, and the change notification is still raised.
    /// </summary>
    public string HUD001HProcessingFILTER_15_FILTER_15_FCY
    {
      get
      {
        return _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_FCY;
      }
      set
      {
        // The string != operator compares contents, not references. Assigning an equal string that
        // is a different instance is treated as no change.
        if (value != _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_FCY)
        {
          string newValue = value;

          // Because only values of 10 characters or fewer pass, a stored frequency never overflows
          // its 10-character payload slot when GetEPACommandPayload pads it.
          if (IsValidHUD001HProcessingFILTER_15_FILTER_15_FCY(newValue))
          {
            _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_FCY = newValue;
          }
        }
        if (_SendNotification)
          OnPropertyChanged("HUD001HProcessingFILTER_15_FILTER_15_FCY");
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_FCY

    /// <summary>
    /// Same pattern as the frequency setter, but with a 7-character limit that matches the gain
    /// payload slot.
    /// </summary>
    public string HUD001HProcessingFILTER_15_FILTER_15_GAIN
    {
      get
      {
        return _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_GAIN;
      }
      set
      {
        if (value != _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_GAIN)
        {
          string newValue = value;

          if (IsValidHUD001HProcessingFILTER_15_FILTER_15_GAIN(newValue))
          {
            _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_GAIN = newValue;
          }
        }
        if (_SendNotification)
          OnPropertyChanged("HUD001HProcessingFILTER_15_FILTER_15_GAIN");
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_GAIN

    /// <summary>
    /// Same pattern as the frequency setter, but with a 7-character limit that matches the slope
    /// payload slot.
    /// </summary>
    public string HUD001HProcessingFILTER_15_FILTER_15_SLOPE
    {
      get
      {
        return _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SLOPE;
      }
      set
      {
        if (value != _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SLOPE)
        {
          string newValue = value;

          if (IsValidHUD001HProcessingFILTER_15_FILTER_15_SLOPE(newValue))
          {
            _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SLOPE = newValue;
          }
        }
        if (_SendNotification)
          OnPropertyChanged("HUD001HProcessingFILTER_15_FILTER_15_SLOPE");
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_SLOPE

    /// <summary>
    /// Same pattern as the frequency setter, but with a 3-character limit. For example, "1.5" is
    /// accepted and "12.5" is refused, so the old value is kept.
    /// </summary>
    public string HUD001HProcessingFILTER_15_FILTER_15_SFT
    {
      get
      {
        return _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SFT;
      }
      set
      {
        if (value != _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SFT)
        {
          string newValue = value;

          if (IsValidHUD001HProcessingFILTER_15_FILTER_15_SFT(newValue))
          {
            _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SFT = newValue;
          }
        }
        if (_SendNotification)
          OnPropertyChanged("HUD001HProcessingFILTER_15_FILTER_15_SFT");
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_SFT

    /// <summary>
    /// Same pattern as the frequency setter, but with a 7-character limit that matches the
    /// bandwidth payload slot.
    /// </summary>
    public string HUD001HProcessingFILTER_15_FILTER_15_BW
    {
      get
      {
        return _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_BW;
      }
      set
      {
        if (value != _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_BW)
        {
          string newValue = value;

          if (IsValidHUD001HProcessingFILTER_15_FILTER_15_BW(newValue))
          {
            _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_BW = newValue;
          }
        }
        if (_SendNotification)
          OnPropertyChanged("HUD001HProcessingFILTER_15_FILTER_15_BW");
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_BW

    /// <summary>
    /// Accepted range is 0 to 2, and larger values are capped. For example, setting 9 stores 2.
    /// </summary>
    public byte HUD001HProcessingFILTER_15_FILTER_15_ENABLE
    {
      get
      {
        return _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_ENABLE;
      }
      set
      {
        if (value != _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_ENABLE)
        {
          byte newValue = value;
          // The cap is applied before validation, so
          // IsValidHUD001HProcessingFILTER_15_FILTER_15_ENABLE always receives 0, 1 or 2.
          if (newValue > 2)
            newValue = 2;
          if (newValue < 0)
            newValue = 0;

          if (IsValidHUD001HProcessingFILTER_15_FILTER_15_ENABLE(newValue))
          {
            _HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_ENABLE = newValue;
          }
        }
        if (_SendNotification)
          OnPropertyChanged("HUD001HProcessingFILTER_15_FILTER_15_ENABLE");
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_ENABLE

    /// <summary>
    /// Capped at 4294967040. For example, assigning uint.MaxValue (4294967295) stores 4294967040.
    /// </summary>
    public uint ID
    {
      get
      {
        return _HUD001HProcessingFILTER_15.ID;
      }
      set
      {
        if (value != _HUD001HProcessingFILTER_15.ID)
        {
          uint newValue = value;
          if (newValue > 4294967040)
            newValue = 4294967040;
          if (newValue < 0)
            newValue = 0;

          if (IsValidID(newValue))
          {
            _HUD001HProcessingFILTER_15.ID = newValue;
          }
        }
        if (_SendNotification)
          OnPropertyChanged("ID");
      }
    }// End of property ID

    /// <summary>
    /// Up to 255 characters. Null or longer text is refused and the previous value stays.
    /// </summary>
    public string RmrLabel
    {
      get
      {
        return _HUD001HProcessingFILTER_15.RmrLabel;
      }
      set
      {
        if (value != _HUD001HProcessingFILTER_15.RmrLabel)
        {
          string newValue = value;

          if (IsValidRmrLabel(newValue))
          {
            _HUD001HProcessingFILTER_15.RmrLabel = newValue;
          }
        }
        if (_SendNotification)
          OnPropertyChanged("RmrLabel");
      }
    }// End of property RmrLabel

    /// <summary>
    /// Same rule as RmrLabel: at most 255 characters, with null refused.
    /// </summary>
    public string RmrType
    {
      get
      {
        return _HUD001HProcessingFILTER_15.RmrType;
      }
      set
      {
        if (value != _HUD001HProcessingFILTER_15.RmrType)
        {
          string newValue = value;

          if (IsValidRmrType(newValue))
          {
            _HUD001HProcessingFILTER_15.RmrType = newValue;
          }
        }
        if (_SendNotification)
          OnPropertyChanged("RmrType");
      }
    }// End of property RmrType

    #endregion
    #endregion

    #region Static Public Methods
    #region Accessor Methods
    /// <summary>
    /// Parameter numbers 1 to 7 identify the seven payload fields. They appear as the third column
    /// of each config line and as the case labels in GetEPAMacroString, so changing one here
    /// changes both outputs.
    /// </summary>
    static public uint HUD001HProcessingFILTER_15_FILTER_15_TYPE_ParameterNumber
    {
      get
      {
        return 1;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_TYPE_ParameterNumber

    /// <summary>
    /// Character width of the type field in the command payload. It is passed to the number
    /// conversion in both GetEPACommandPayload and SetEPACommandPayload, and counted in
    /// GetEPAPayloadLength.
    /// </summary>
    static public uint HUD001HProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize

    /// <summary>
    /// Fixed identifier returned as a constant; each field has its own value in a running sequence.
    /// </summary>
    static public uint HUD001HProcessingFILTER_15_FILTER_15_TYPE_PropertyID
    {
      get
      {
        return 2814;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_TYPE_PropertyID
    static public uint HUD001HProcessingFILTER_15_FILTER_15_FCY_ParameterNumber
    {
      get
      {
        return 2;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_FCY_ParameterNumber

    /// <summary>
    /// Must agree with the literal 10 used in SetEPACommandPayload and with the length limit in
    /// IsValidHUD001HProcessingFILTER_15_FILTER_15_FCY. Otherwise written and parsed payloads fall
    /// out of step.
    /// </summary>
    static public uint HUD001HProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize
    {
      get
      {
        return 10;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize

    static public uint HUD001HProcessingFILTER_15_FILTER_15_FCY_PropertyID
    {
      get
      {
        return 2815;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_FCY_PropertyID
    static public uint HUD001HProcessingFILTER_15_FILTER_15_GAIN_ParameterNumber
    {
      get
      {
        return 3;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_GAIN_ParameterNumber

    static public uint HUD001HProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize

    static public uint HUD001HProcessingFILTER_15_FILTER_15_GAIN_PropertyID
    {
      get
      {
        return 2816;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_GAIN_PropertyID
    static public uint HUD001HProcessingFILTER_15_FILTER_15_SLOPE_ParameterNumber
    {
      get
      {
        return 4;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_SLOPE_ParameterNumber

    static public uint HUD001HProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize

    static public uint HUD001HProcessingFILTER_15_FILTER_15_SLOPE_PropertyID
    {
      get
      {
        return 2817;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_SLOPE_PropertyID
    static public uint HUD001HProcessingFILTER_15_FILTER_15_SFT_ParameterNumber
    {
      get
      {
        return 5;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_SFT_ParameterNumber

    /// <summary>
    /// Must agree with the literal 3 that SetEPACommandPayload uses for this slot and with the
    /// 3-character validation limit.
    /// </summary>
    static public uint HUD001HProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize

    static public uint HUD001HProcessingFILTER_15_FILTER_15_SFT_PropertyID
    {
      get
      {
        return 2818;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_SFT_PropertyID
    static public uint HUD001HProcessingFILTER_15_FILTER_15_BW_ParameterNumber
    {
      get
      {
        return 6;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_BW_ParameterNumber

    static public uint HUD001HProcessingFILTER_15_FILTER_15_BW_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_BW_MaxParameterSize

    static public uint HUD001HProcessingFILTER_15_FILTER_15_BW_PropertyID
    {
      get
      {
        return 2819;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_BW_PropertyID
    /// <summary>
    /// Last of the payload fields: it is written last and read last, after the bandwidth.
    /// </summary>
    static public uint HUD001HProcessingFILTER_15_FILTER_15_ENABLE_ParameterNumber
    {
      get
      {
        return 7;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_ENABLE_ParameterNumber

    /// <summary>
    /// Six characters wide, although the field only holds 0 to 2. The conversion helper pads the
    /// value to this width in both directions.
    /// </summary>
    static public uint HUD001HProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize

    static public uint HUD001HProcessingFILTER_15_FILTER_15_ENABLE_PropertyID
    {
      get
      {
        return 2820;
      }
    }// End of property HUD001HProcessingFILTER_15_FILTER_15_ENABLE_PropertyID
    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and width 0, so they never match a macro
    /// case and contribute nothing to the payload length.
    /// </summary>
    static public uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }// End of property ID_ParameterNumber

    static public uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }// End of property ID_MaxParameterSize

    static public uint ID_PropertyID
    {
      get
      {
        return 5480;
      }
    }// End of property ID_PropertyID
    static public uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }// End of property RmrLabel_ParameterNumber

    static public uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }// End of property RmrLabel_MaxParameterSize

    static public uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }// End of property RmrLabel_PropertyID
    static public uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }// End of property RmrType_ParameterNumber

    static public uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }// End of property RmrType_MaxParameterSize

    static public uint RmrType_PropertyID
    {
      get
      {
        return 65539;
      }
    }// End of property RmrType_PropertyID
    #endregion
    #endregion

    #region Public Methods

    /// <summary>
    /// Assigns through the setters, so each default is validated and raises a notification if
    /// notifications are on. All strings become empty, and type, enable and ID become 0.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      HUD001HProcessingFILTER_15_FILTER_15_TYPE = 0;
      HUD001HProcessingFILTER_15_FILTER_15_FCY = "";
      HUD001HProcessingFILTER_15_FILTER_15_GAIN = "";
      HUD001HProcessingFILTER_15_FILTER_15_SLOPE = "";
      HUD001HProcessingFILTER_15_FILTER_15_SFT = "";
      HUD001HProcessingFILTER_15_FILTER_15_BW = "";
      HUD001HProcessingFILTER_15_FILTER_15_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";

    }// End of SetDefaultValues() method.

    /// <summary>
    /// Copies field by field through the setters, so the usual capping, validation and notification
    /// apply. Values taken from another instance already passed the same checks and are accepted as
    /// they are.
    /// </summary>
    public void SetValues(CHUD001HProcessingFILTER_15 hud001hprocessingfilter_15)
    {
      HUD001HProcessingFILTER_15_FILTER_15_TYPE = hud001hprocessingfilter_15.HUD001HProcessingFILTER_15_FILTER_15_TYPE;
      HUD001HProcessingFILTER_15_FILTER_15_FCY = hud001hprocessingfilter_15.HUD001HProcessingFILTER_15_FILTER_15_FCY;
      HUD001HProcessingFILTER_15_FILTER_15_GAIN = hud001hprocessingfilter_15.HUD001HProcessingFILTER_15_FILTER_15_GAIN;
      HUD001HProcessingFILTER_15_FILTER_15_SLOPE = hud001hprocessingfilter_15.HUD001HProcessingFILTER_15_FILTER_15_SLOPE;
      HUD001HProcessingFILTER_15_FILTER_15_SFT = hud001hprocessingfilter_15.HUD001HProcessingFILTER_15_FILTER_15_SFT;
      HUD001HProcessingFILTER_15_FILTER_15_BW = hud001hprocessingfilter_15.HUD001HProcessingFILTER_15_FILTER_15_BW;
      HUD001HProcessingFILTER_15_FILTER_15_ENABLE = hud001hprocessingfilter_15.HUD001HProcessingFILTER_15_FILTER_15_ENABLE;
      ID = hud001hprocessingfilter_15.ID;
      RmrLabel = hud001hprocessingfilter_15.RmrLabel;
      RmrType = hud001hprocessingfilter_15.RmrType;

    }// End of SetValues() method.

    /// <summary>
    /// Compares all ten stored fields, using value comparison for the strings. The notification
    /// flag and the unknown node and attribute lists are not compared.
    /// </summary>
    public override bool Equals(object other)
    {
      return (other is CHUD001HProcessingFILTER_15) &&
          (_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_TYPE == ((CHUD001HProcessingFILTER_15)other)._HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_TYPE) &&
          (_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_FCY == ((CHUD001HProcessingFILTER_15)other)._HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_FCY) &&
          (_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_GAIN == ((CHUD001HProcessingFILTER_15)other)._HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_GAIN) &&
          (_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SLOPE == ((CHUD001HProcessingFILTER_15)other)._HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SLOPE) &&
          (_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SFT == ((CHUD001HProcessingFILTER_15)other)._HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SFT) &&
          (_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_BW == ((CHUD001HProcessingFILTER_15)other)._HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_BW) &&
          (_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_ENABLE == ((CHUD001HProcessingFILTER_15)other)._HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_ENABLE) &&
          (_HUD001HProcessingFILTER_15.ID == ((CHUD001HProcessingFILTER_15)other)._HUD001HProcessingFILTER_15.ID) &&
          (_HUD001HProcessingFILTER_15.RmrLabel == ((CHUD001HProcessingFILTER_15)other)._HUD001HProcessingFILTER_15.RmrLabel) &&
          (_HUD001HProcessingFILTER_15.RmrType == ((CHUD001HProcessingFILTER_15)other)._HUD001HProcessingFILTER_15.RmrType);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return (IsValidHUD001HProcessingFILTER_15_FILTER_15_TYPE(_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_TYPE)) ||
          (IsValidHUD001HProcessingFILTER_15_FILTER_15_FCY(_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_FCY)) ||
          (IsValidHUD001HProcessingFILTER_15_FILTER_15_GAIN(_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_GAIN)) ||
          (IsValidHUD001HProcessingFILTER_15_FILTER_15_SLOPE(_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SLOPE)) ||
          (IsValidHUD001HProcessingFILTER_15_FILTER_15_SFT(_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SFT)) ||
          (IsValidHUD001HProcessingFILTER_15_FILTER_15_BW(_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_BW)) ||
          (IsValidHUD001HProcessingFILTER_15_FILTER_15_ENABLE(_HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_ENABLE)) ||
          (IsValidID(_HUD001HProcessingFILTER_15.ID)) ||
          (IsValidRmrLabel(_HUD001HProcessingFILTER_15.RmrLabel)) ||
          (IsValidRmrType(_HUD001HProcessingFILTER_15.RmrType));
    }// End of IsValid() method.
    /// <summary>
    /// Builds the standard prefix of sub-block 18 and the ID, each followed by a comma, then
    /// delegates to the overload below. With ID 5 the prefix is "18,5,", and the first line
    /// appended reads "18,5,18,1,&lt;type&gt;" followed by CRLF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string leadingStr = string.Format("{0},{1},", (ushort)18, ID);

      GetEPAConfigString(leadingStr, ref configString);
    }// End of GetEPAConfigString() method.
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18,
                                    (ushort)HUD001HProcessingFILTER_15_FILTER_15_TYPE_ParameterNumber,
                                    HUD001HProcessingFILTER_15_FILTER_15_TYPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18,
                                    (ushort)HUD001HProcessingFILTER_15_FILTER_15_FCY_ParameterNumber,
                                    HUD001HProcessingFILTER_15_FILTER_15_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18,
                                    (ushort)HUD001HProcessingFILTER_15_FILTER_15_GAIN_ParameterNumber,
                                    HUD001HProcessingFILTER_15_FILTER_15_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18,
                                    (ushort)HUD001HProcessingFILTER_15_FILTER_15_SLOPE_ParameterNumber,
                                    HUD001HProcessingFILTER_15_FILTER_15_SLOPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18,
                                    (ushort)HUD001HProcessingFILTER_15_FILTER_15_SFT_ParameterNumber,
                                    HUD001HProcessingFILTER_15_FILTER_15_SFT);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18,
                                    (ushort)HUD001HProcessingFILTER_15_FILTER_15_BW_ParameterNumber,
                                    HUD001HProcessingFILTER_15_FILTER_15_BW);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18,
                                    (ushort)HUD001HProcessingFILTER_15_FILTER_15_ENABLE_ParameterNumber,
                                    HUD001HProcessingFILTER_15_FILTER_15_ENABLE);
    }// End of GetEPAConfigString() method.

    /// <summary>
    /// Unlike GetEPAConfigString, this overwrites configString. It holds only sub-block and ID,
    /// with no trailing comma or line break; for example, ID 5 gives "18,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}",
                                (ushort)18,
                                ID);
    }// End of GetEPAGroupConfigString() method.

    /// <summary>
    /// Clears the output first. Text is produced only for sub-block 18 and parameters 1 to 7, so
    /// any other pair leaves an empty string.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      if (18 == subBlockNumber)
      {
        switch (parameterNumber)
        {
          case 1:
            {
              macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_15_FILTER_15_TYPE);
              break;
            }
          // For example, prefix "M" with a frequency of "1000" gives "M,1000".
          case 2:
            {
              macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_15_FILTER_15_FCY);
              break;
            }
          case 3:
            {
              macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_15_FILTER_15_GAIN);
              break;
            }
          case 4:
            {
              macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_15_FILTER_15_SLOPE);
              break;
            }
          case 5:
            {
              macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_15_FILTER_15_SFT);
              break;
            }
          case 6:
            {
              macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_15_FILTER_15_BW);
              break;
            }
          case 7:
            {
              macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_15_FILTER_15_ENABLE);
              break;
            }
          // Parameter numbers outside 1 to 7, including the 0 used by ID and the Rmr fields, fall
          // through here and leave macrostring empty.
          default:
            break;
        }// End of switch
      }
    }// End of GetEPAMacroString() method.
    /// <summary>
    /// Sums the fixed widths, not the lengths of the current values, so the result is the same for
    /// every instance.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // ID_MaxParameterSize is 0, so adding it does not change the total. Fields added later need
      // their width added here as well.
      uint messageLength = HUD001HProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize
                               + HUD001HProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize
                               + HUD001HProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize
                               + HUD001HProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize
                               + HUD001HProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize
                               + HUD001HProcessingFILTER_15_FILTER_15_BW_MaxParameterSize
                               + HUD001HProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize
                               + ID_MaxParameterSize;

      payloadLength = string.Format("{0}", messageLength);
    }// End of GetEPAPayloadLength() method.
    /// <summary>
    /// Appends to payload in the same field order that SetEPACommandPayload reads. The two byte
    /// fields go through the number conversion helper, which is given the value, its maximum width
    /// and the length of its decimal text.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // For example, a type of 7 is passed with width 3 and text length 1.
      payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_15_FILTER_15_TYPE, HUD001HProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize, HUD001HProcessingFILTER_15_FILTER_15_TYPE.ToString().Length);
      // String fields are padded with NULs to their MaxParameterSize, the fixed widths that
      // SetEPACommandPayload expects to read back.
      payload += HUD001HProcessingFILTER_15_FILTER_15_FCY.PadRight((int)HUD001HProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize, '\0');
      payload += HUD001HProcessingFILTER_15_FILTER_15_GAIN.PadRight((int)HUD001HProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize, '\0');
      payload += HUD001HProcessingFILTER_15_FILTER_15_SLOPE.PadRight((int)HUD001HProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize, '\0');
      payload += HUD001HProcessingFILTER_15_FILTER_15_SFT.PadRight((int)HUD001HProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize, '\0');
      payload += HUD001HProcessingFILTER_15_FILTER_15_BW.PadRight((int)HUD001HProcessingFILTER_15_FILTER_15_BW_MaxParameterSize, '\0');
      // The enable value is converted with its 6-character width, which closes the payload after
      // the bandwidth slot.
      payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_15_FILTER_15_ENABLE, HUD001HProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize, HUD001HProcessingFILTER_15_FILTER_15_ENABLE.ToString().Length);
    }// End of GetEPACommandPayload() method.
    /// <summary>
    /// Parses a payload in the layout written by GetEPACommandPayload. A payload shorter than the
    /// fixed layout makes Substring throw ArgumentOutOfRangeException. Parsed values pass through
    /// the setters, so they are capped, validated and announced just like assignments.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int payloadIndex = 0;
      // payloadIndex is passed by ref so the helper can move past the type field. The string reads
      // below then advance it by hand. If the converted number is above 255, Convert.ToByte
      // throws.
      HUD001HProcessingFILTER_15_FILTER_15_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, HUD001HProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize));
      // The wire layout is fixed-width: type 3, frequency 10, gain 7, slope 7, shift 3, bandwidth
      // 7, enable 6 characters, 43 in all, matching the sum reported by GetEPAPayloadLength.
      // Each string field is cut at its width and trailing NUL padding is trimmed before it goes
      // through the setter.
      HUD001HProcessingFILTER_15_FILTER_15_FCY = payload.Substring(payloadIndex, 10).Trim('\0');
      // Trim('\0') strips NULs from both ends of the slice, so leading NULs are dropped too, not
      // only the padding.
      payloadIndex += 10;
      HUD001HProcessingFILTER_15_FILTER_15_GAIN = payload.Substring(payloadIndex, 7).Trim('\0');
      payloadIndex += 7;
      HUD001HProcessingFILTER_15_FILTER_15_SLOPE = payload.Substring(payloadIndex, 7).Trim('\0');
      payloadIndex += 7;
      HUD001HProcessingFILTER_15_FILTER_15_SFT = payload.Substring(payloadIndex, 3).Trim('\0');
      payloadIndex += 3;
      HUD001HProcessingFILTER_15_FILTER_15_BW = payload.Substring(payloadIndex, 7).Trim('\0');
      payloadIndex += 7;
      // The enable field is read last, at the index left after the bandwidth, so the order of
      // these reads must match the order the fields are written in GetEPACommandPayload.
      HUD001HProcessingFILTER_15_FILTER_15_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, HUD001HProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize));
    }// End of SetEPACommandPayload() method.

    /// <summary>
    /// With no argument it turns notifications back on. A caller can turn them off around SetValues
    /// or SetEPACommandPayload to avoid one event per field.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }
    #endregion

    #region Event Management
    /// <summary>
    /// Virtual, so a derived class can supply its own add and remove handling.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// The second check of _SendNotification means even callers that skip the setter's own check
    /// cannot raise events while notifications are off. Nothing is raised when no handler is
    /// attached.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null &&
          _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion // End of Event Management

    #region Validation methods
    /// <summary>
    /// Accepts 0 to 11, the same bounds the setter caps to. It is called by the setter and again by
    /// IsValid.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_15_FILTER_15_TYPE(byte hud001hprocessingfilter_15_filter_15_type)
    {
      bool valid = true;
      if (hud001hprocessingfilter_15_filter_15_type < 0 ||
         hud001hprocessingfilter_15_filter_15_type > 11)
        valid = false;
      else if (hud001hprocessingfilter_15_filter_15_type % 1 != 0 &&
        hud001hprocessingfilter_15_filter_15_type != 11)
        valid = false;

      return valid;
    }// End of IsValidHUD001HProcessingFILTER_15_FILTER_15_TYPE() method.
    /// <summary>
    /// Rejects null and text longer than 10 characters. An empty string is accepted, which is the
    /// default value.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_15_FILTER_15_FCY(string hud001hprocessingfilter_15_filter_15_fcy)
    {
      bool valid = true;
      if (hud001hprocessingfilter_15_filter_15_fcy == null ||
         hud001hprocessingfilter_15_filter_15_fcy.Length < 0 ||
         hud001hprocessingfilter_15_filter_15_fcy.Length > 10)
        valid = false;
      return valid;
    }// End of IsValidHUD001HProcessingFILTER_15_FILTER_15_FCY() method.
    /// <summary>
    /// Rejects null and text longer than 7 characters, the gain payload width.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_15_FILTER_15_GAIN(string hud001hprocessingfilter_15_filter_15_gain)
    {
      bool valid = true;
      if (hud001hprocessingfilter_15_filter_15_gain == null ||
         hud001hprocessingfilter_15_filter_15_gain.Length < 0 ||
         hud001hprocessingfilter_15_filter_15_gain.Length > 7)
        valid = false;
      return valid;
    }// End of IsValidHUD001HProcessingFILTER_15_FILTER_15_GAIN() method.
    /// <summary>
    /// Rejects null and text longer than 7 characters, the slope payload width.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_15_FILTER_15_SLOPE(string hud001hprocessingfilter_15_filter_15_slope)
    {
      bool valid = true;
      if (hud001hprocessingfilter_15_filter_15_slope == null ||
         hud001hprocessingfilter_15_filter_15_slope.Length < 0 ||
         hud001hprocessingfilter_15_filter_15_slope.Length > 7)
        valid = false;
      return valid;
    }// End of IsValidHUD001HProcessingFILTER_15_FILTER_15_SLOPE() method.
    /// <summary>
    /// Rejects null and text longer than 3 characters, the SFT payload width.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_15_FILTER_15_SFT(string hud001hprocessingfilter_15_filter_15_sft)
    {
      bool valid = true;
      if (hud001hprocessingfilter_15_filter_15_sft == null ||
         hud001hprocessingfilter_15_filter_15_sft.Length < 0 ||
         hud001hprocessingfilter_15_filter_15_sft.Length > 3)
        valid = false;
      return valid;
    }// End of IsValidHUD001HProcessingFILTER_15_FILTER_15_SFT() method.
    /// <summary>
    /// Rejects null and text longer than 7 characters, the bandwidth payload width.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_15_FILTER_15_BW(string hud001hprocessingfilter_15_filter_15_bw)
    {
      bool valid = true;
      if (hud001hprocessingfilter_15_filter_15_bw == null ||
         hud001hprocessingfilter_15_filter_15_bw.Length < 0 ||
         hud001hprocessingfilter_15_filter_15_bw.Length > 7)
        valid = false;
      return valid;
    }// End of IsValidHUD001HProcessingFILTER_15_FILTER_15_BW() method.
    /// <summary>
    /// Accepts 0 to 2, the same bounds the setter caps to.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_15_FILTER_15_ENABLE(byte hud001hprocessingfilter_15_filter_15_enable)
    {
      bool valid = true;
      if (hud001hprocessingfilter_15_filter_15_enable < 0 ||
         hud001hprocessingfilter_15_filter_15_enable > 2)
        valid = false;
      else if (hud001hprocessingfilter_15_filter_15_enable % 1 != 0 &&
        hud001hprocessingfilter_15_filter_15_enable != 2)
        valid = false;

      return valid;
    }// End of IsValidHUD001HProcessingFILTER_15_FILTER_15_ENABLE() method.
    /// <summary>
    /// Accepts 0 to 4294967040, so the capped value from the ID setter always passes.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool valid = true;
      if (id < 0 ||
         id > 4294967040)
        valid = false;
      else if (id % 1 != 0 &&
        id != 4294967040)
        valid = false;

      return valid;
    }// End of IsValidID() method.
    /// <summary>
    /// Rejects null and text over 255 characters. This limit is not tied to any payload width,
    /// since RmrLabel is not sent.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool valid = true;
      if (rmrlabel == null ||
         rmrlabel.Length < 0 ||
         rmrlabel.Length > 255)
        valid = false;
      return valid;
    }// End of IsValidRmrLabel() method.
    /// <summary>
    /// Rejects null and text over 255 characters, the same rule as IsValidRmrLabel.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool valid = true;
      if (rmrtype == null ||
         rmrtype.Length < 0 ||
         rmrtype.Length > 255)
        valid = false;
      return valid;
    }// End of IsValidRmrType() method.

    #endregion // End of Validation methods
  };// End of class CHUD001HProcessingFILTER_15

}
