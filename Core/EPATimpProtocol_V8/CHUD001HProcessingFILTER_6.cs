/*
 * Holds the settings of one filter stage as ten values: a type code, five short text fields, an
 * enable code, an ID and two labels. They live in a private packed struct and are exposed through
 * properties that clamp numeric input, reject text that is null or too long, and raise
 * PropertyChanged. Static per-field descriptors give each value's parameter number, maximum size
 * and property ID. The serialization methods use these descriptors to render the values as
 * comma-separated config lines, single macro entries or a fixed-width command payload, and
 * SetEPACommandPayload reads that payload back in the same field order. Apart from the
 * constructor's first empty strings, every write goes through the property setters, so the same
 * limits apply whether values come from callers, SetValues or a parsed payload.
 */
using System;
using System.ComponentModel;  // for INotifyPropertyChanged
using System.Xml.Linq;        // for XElement, XAttribute
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Implements INotifyPropertyChanged so bound views see each property assignment; whether events
  /// fire depends on _SendNotification as well as on subscribers.
  /// </summary>
  public class CHUD001HProcessingFILTER_6 : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing storage for every value of the class; the properties read and write these fields,
    /// and Equals compares them field by field across two instances.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SHUD001HProcessingFILTER_6
    {
      public byte HUD001HProcessingFILTER_6_FILTER_6_TYPE;
      public string HUD001HProcessingFILTER_6_FILTER_6_FCY;
      public string HUD001HProcessingFILTER_6_FILTER_6_GAIN;
      public string HUD001HProcessingFILTER_6_FILTER_6_SLOPE;
      public string HUD001HProcessingFILTER_6_FILTER_6_SFT;
      public string HUD001HProcessingFILTER_6_FILTER_6_BW;
      public byte HUD001HProcessingFILTER_6_FILTER_6_ENABLE;
      public UInt32 ID;
      public string RmrLabel;
      public string RmrType;
    }

    /// <summary>
    /// Being a struct, this value is embedded in each object, so two instances never share their
    /// stored settings.
    /// </summary>
    private SHUD001HProcessingFILTER_6 _HUD001HProcessingFILTER_6;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Checked both in every setter and again in OnPropertyChanged, so turning it off suppresses
    /// all change events, including those raised while SetValues or SetEPACommandPayload copy many
    /// fields.
    /// </summary>
    protected bool _SendNotification = true;

    // Default constructor
    public CHUD001HProcessingFILTER_6()
    {
      // String fields of a struct start as null; setting them here means the getters return empty
      // text from the start, even if an override of SetDefaultValues skips some fields.
      _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_FCY = String.Empty;
      _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_GAIN = String.Empty;
      _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SLOPE = String.Empty;
      _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SFT = String.Empty;
      _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_BW = String.Empty;
      _HUD001HProcessingFILTER_6.RmrLabel = String.Empty;
      _HUD001HProcessingFILTER_6.RmrType = String.Empty;

      // SetDefaultValues is virtual, so an override in a derived class runs here, before that
      // class's own constructor body. No handler can be attached yet, so the setters it calls
      // raise no events.
      SetDefaultValues();
    }

    /// <summary>
    /// Copies through the public setters rather than copying the struct, so every copied value
    /// passes the same clamping and length checks; a null argument throws NullReferenceException
    /// inside SetValues.
    /// </summary>
    public CHUD001HProcessingFILTER_6(CHUD001HProcessingFILTER_6 hud001hprocessingfilter_6)
      : this() // Call the default constructor before us.
    {
      // Runs after the default constructor, so any field the source rejects keeps its default
      // rather than an uninitialized value.
      SetValues(hud001hprocessingfilter_6);
    }

    // destructor
    ~CHUD001HProcessingFILTER_6() { }

    // HUD001HProcessingFILTER_6_FILTER_6_TYPE property
    public byte HUD001HProcessingFILTER_6_FILTER_6_TYPE
    {
      get { return (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_TYPE); }
      set
      {
        // An equal value skips storage, but the notification below still fires, so a handler can
        // run even when nothing changed or when the value was rejected.
        if (value != _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_TYPE)
        {
          byte valueToSet = value;
          // Out-of-range input is clamped rather than refused, e.g. setting 15 stores 11, while
          // any value from 0 to 11 is stored as given.
          if (valueToSet > 11)
          {
            valueToSet = 11;
          }
          if (valueToSet < 0)
          {
            valueToSet = 0;
          }
          // After clamping the value is always within the range this check accepts, so every type
          // assignment ends with a stored value.
          if (IsValidHUD001HProcessingFILTER_6_FILTER_6_TYPE(valueToSet))
          {
            _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_TYPE = valueToSet;
          }
        }
        // Raised on every assignment, independent of whether the stored value changed.
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_6_FILTER_6_TYPE");
        }
      }
    }

    // HUD001HProcessingFILTER_6_FILTER_6_FCY property
    public string HUD001HProcessingFILTER_6_FILTER_6_FCY
    {
      get { return (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_FCY); }
      set
      {
        // The inequality uses string value comparison, so assigning equal text held in a different
        // string object does not rewrite the field.
        if (value != _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_FCY)
        {
          string valueToSet = value;
          // Text longer than 10 characters, or null, is rejected and the previous value silently
          // stays; unlike the numeric setters, nothing is truncated.
          if (IsValidHUD001HProcessingFILTER_6_FILTER_6_FCY(valueToSet))
          {
            _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_FCY = valueToSet;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_6_FILTER_6_FCY");
        }
      }
    }

    // HUD001HProcessingFILTER_6_FILTER_6_GAIN property
    public string HUD001HProcessingFILTER_6_FILTER_6_GAIN
    {
      get { return (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_GAIN); }
      set
      {
        if (value != _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_GAIN)
        {
          string valueToSet = value;
          if (IsValidHUD001HProcessingFILTER_6_FILTER_6_GAIN(valueToSet))
          {
            _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_GAIN = valueToSet;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_6_FILTER_6_GAIN");
        }
      }
    }

    // HUD001HProcessingFILTER_6_FILTER_6_SLOPE property
    public string HUD001HProcessingFILTER_6_FILTER_6_SLOPE
    {
      get { return (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SLOPE); }
      set
      {
        if (value != _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SLOPE)
        {
          string valueToSet = value;
          if (IsValidHUD001HProcessingFILTER_6_FILTER_6_SLOPE(valueToSet))
          {
            _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SLOPE = valueToSet;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_6_FILTER_6_SLOPE");
        }
      }
    }

    // HUD001HProcessingFILTER_6_FILTER_6_SFT property
    public string HUD001HProcessingFILTER_6_FILTER_6_SFT
    {
      get { return (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SFT); }
      set
      {
        if (value != _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SFT)
        {
          string valueToSet = value;
          if (IsValidHUD001HProcessingFILTER_6_FILTER_6_SFT(valueToSet))
          {
            _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SFT = valueToSet;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_6_FILTER_6_SFT");
        }
      }
    }

    // HUD001HProcessingFILTER_6_FILTER_6_BW property
    public string HUD001HProcessingFILTER_6_FILTER_6_BW
    {
      get { return (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_BW); }
      set
      {
        if (value != _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_BW)
        {
          string valueToSet = value;
          if (IsValidHUD001HProcessingFILTER_6_FILTER_6_BW(valueToSet))
          {
            _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_BW = valueToSet;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_6_FILTER_6_BW");
        }
      }
    }

    // HUD001HProcessingFILTER_6_FILTER_6_ENABLE property
    public byte HUD001HProcessingFILTER_6_FILTER_6_ENABLE
    {
      get { return (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_ENABLE); }
      set
      {
        if (value != _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_ENABLE)
        {
          byte valueToSet = value;
          // Same clamping pattern as the type, with an upper limit of 2: setting 5 stores 2, while
          // 0, 1 and 2 are kept.
          if (valueToSet > 2)
          {
            valueToSet = 2;
          }
          if (valueToSet < 0)
          {
            valueToSet = 0;
          }
          if (IsValidHUD001HProcessingFILTER_6_FILTER_6_ENABLE(valueToSet))
          {
            _HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_ENABLE = valueToSet;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_6_FILTER_6_ENABLE");
        }
      }
    }

    // ID property
    public UInt32 ID
    {
      get { return (_HUD001HProcessingFILTER_6.ID); }
      set
      {
        if (value != _HUD001HProcessingFILTER_6.ID)
        {
          UInt32 valueToSet = value;
          // Values above 4294967040 are clamped, e.g. 4294967295 becomes 4294967040; every other
          // unsigned value is kept.
          if (valueToSet > 4294967040)
          {
            valueToSet = 4294967040;
          }
          if (valueToSet < 0)
          {
            valueToSet = 0;
          }
          if(IsValidID(valueToSet))
          {
            _HUD001HProcessingFILTER_6.ID = valueToSet;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }

    // RmrLabel property
    public string RmrLabel
    {
      get { return (_HUD001HProcessingFILTER_6.RmrLabel); }
      set
      {
        if (value != _HUD001HProcessingFILTER_6.RmrLabel)
        {
          string valueToSet = value;
          // Accepts up to 255 characters; longer or null text leaves the previous label in place.
          if(IsValidRmrLabel(valueToSet))
          {
            _HUD001HProcessingFILTER_6.RmrLabel = valueToSet;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    // RmrType property
    public string RmrType
    {
      get { return (_HUD001HProcessingFILTER_6.RmrType); }
      set
      {
        if (value != _HUD001HProcessingFILTER_6.RmrType)
        {
          string valueToSet = value;
          if(IsValidRmrType(valueToSet))
          {
            _HUD001HProcessingFILTER_6.RmrType = valueToSet;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }

    /// <summary>
    /// The ParameterNumber values 1 to 7 are the same numbers used as the parameter column in
    /// GetEPAConfigString and as the case labels in GetEPAMacroString, so these must stay in step.
    /// </summary>
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_TYPE_ParameterNumber
    {
      get { return (1); }
    }
    /// <summary>
    /// The MaxParameterSize values set the padded widths in GetEPACommandPayload, the fixed widths
    /// read back in SetEPACommandPayload, and the sum in GetEPAPayloadLength.
    /// </summary>
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize
    {
      get { return (3); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_TYPE_PropertyID
    {
      get { return (2751); }
    }

    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_FCY_ParameterNumber
    {
      get { return (2); }
    }
    /// <summary>
    /// Equals the 10-character limit enforced by the FCY setter, so padded FCY text is always
    /// exactly 10 characters in the payload.
    /// </summary>
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize
    {
      get { return (10); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_FCY_PropertyID
    {
      get { return (2752); }
    }

    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_GAIN_ParameterNumber
    {
      get { return (3); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize
    {
      get { return (7); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_GAIN_PropertyID
    {
      get { return (2753); }
    }

    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_SLOPE_ParameterNumber
    {
      get { return (4); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize
    {
      get { return (7); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_SLOPE_PropertyID
    {
      get { return (2754); }
    }

    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_SFT_ParameterNumber
    {
      get { return (5); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize
    {
      get { return (3); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_SFT_PropertyID
    {
      get { return (2755); }
    }

    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_BW_ParameterNumber
    {
      get { return (6); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_BW_MaxParameterSize
    {
      get { return (7); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_BW_PropertyID
    {
      get { return (2756); }
    }

    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_ENABLE_ParameterNumber
    {
      get { return (7); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize
    {
      get { return (6); }
    }
    public static UInt32 HUD001HProcessingFILTER_6_FILTER_6_ENABLE_PropertyID
    {
      get { return (2757); }
    }

    /// <summary>
    /// ID has parameter number 0 and size 0; it appears only in the config line prefix and group
    /// string, never as a parameter of its own.
    /// </summary>
    public static UInt32 ID_ParameterNumber
    {
      get { return (0); }
    }
    public static UInt32 ID_MaxParameterSize
    {
      get { return (0); }
    }
    public static UInt32 ID_PropertyID
    {
      get { return (5480); }
    }

    /// <summary>
    /// RmrLabel and RmrType also have number and size 0 and are written by none of the EPA string
    /// or payload methods.
    /// </summary>
    public static UInt32 RmrLabel_ParameterNumber
    {
      get { return (0); }
    }
    public static UInt32 RmrLabel_MaxParameterSize
    {
      get { return (0); }
    }
    public static UInt32 RmrLabel_PropertyID
    {
      get { return (65538); }
    }

    public static UInt32 RmrType_ParameterNumber
    {
      get { return (0); }
    }
    public static UInt32 RmrType_MaxParameterSize
    {
      get { return (0); }
    }
    public static UInt32 RmrType_PropertyID
    {
      get { return (65539); }
    }

    /// <summary>
    /// Each assignment goes through its setter, so defaults obey the same validation as other
    /// input.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.HUD001HProcessingFILTER_6_FILTER_6_TYPE = 0;
      this.HUD001HProcessingFILTER_6_FILTER_6_FCY = "";
      this.HUD001HProcessingFILTER_6_FILTER_6_GAIN = "";
      this.HUD001HProcessingFILTER_6_FILTER_6_SLOPE = "";
      this.HUD001HProcessingFILTER_6_FILTER_6_SFT = "";
      this.HUD001HProcessingFILTER_6_FILTER_6_BW = "";
      this.HUD001HProcessingFILTER_6_FILTER_6_ENABLE = 0;
      this.ID = 0;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters in declaration order; with notifications on, one
    /// event is raised per field, ten in all.
    /// </summary>
    public void SetValues(CHUD001HProcessingFILTER_6 hud001hprocessingfilter_6)
    {
      this.HUD001HProcessingFILTER_6_FILTER_6_TYPE = hud001hprocessingfilter_6.HUD001HProcessingFILTER_6_FILTER_6_TYPE;
      this.HUD001HProcessingFILTER_6_FILTER_6_FCY = hud001hprocessingfilter_6.HUD001HProcessingFILTER_6_FILTER_6_FCY;
      this.HUD001HProcessingFILTER_6_FILTER_6_GAIN = hud001hprocessingfilter_6.HUD001HProcessingFILTER_6_FILTER_6_GAIN;
      this.HUD001HProcessingFILTER_6_FILTER_6_SLOPE = hud001hprocessingfilter_6.HUD001HProcessingFILTER_6_FILTER_6_SLOPE;
      this.HUD001HProcessingFILTER_6_FILTER_6_SFT = hud001hprocessingfilter_6.HUD001HProcessingFILTER_6_FILTER_6_SFT;
      this.HUD001HProcessingFILTER_6_FILTER_6_BW = hud001hprocessingfilter_6.HUD001HProcessingFILTER_6_FILTER_6_BW;
      this.HUD001HProcessingFILTER_6_FILTER_6_ENABLE = hud001hprocessingfilter_6.HUD001HProcessingFILTER_6_FILTER_6_ENABLE;
      this.ID = hud001hprocessingfilter_6.ID;
      this.RmrLabel = hud001hprocessingfilter_6.RmrLabel;
      this.RmrType = hud001hprocessingfilter_6.RmrType;
    }

    /// <summary>
    /// Accepts this class or any subclass and compares all ten stored fields; strings compare by
    /// value, so equal text matches.
    /// </summary>
    public override bool Equals(object other)
    {
      if (other == null) return false;
      if (other is CHUD001HProcessingFILTER_6)
      {
        CHUD001HProcessingFILTER_6 toOther = (other as CHUD001HProcessingFILTER_6);

        return ((_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_TYPE == toOther._HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_TYPE) &&
                (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_FCY == toOther._HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_FCY) &&
                (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_GAIN == toOther._HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_GAIN) &&
                (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SLOPE == toOther._HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SLOPE) &&
                (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SFT == toOther._HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SFT) &&
                (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_BW == toOther._HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_BW) &&
                (_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_ENABLE == toOther._HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_ENABLE) &&
                (_HUD001HProcessingFILTER_6.ID == toOther._HUD001HProcessingFILTER_6.ID) &&
                (_HUD001HProcessingFILTER_6.RmrLabel == toOther._HUD001HProcessingFILTER_6.RmrLabel) &&
                (_HUD001HProcessingFILTER_6.RmrType == toOther._HUD001HProcessingFILTER_6.RmrType));
      }
      return false;
    }

    public override int GetHashCode()
    {
      return (base.GetHashCode());
    }

    public virtual bool IsValid()
    {
      return (IsValidHUD001HProcessingFILTER_6_FILTER_6_TYPE(_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_TYPE) ||
              IsValidHUD001HProcessingFILTER_6_FILTER_6_FCY(_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_FCY) ||
              IsValidHUD001HProcessingFILTER_6_FILTER_6_GAIN(_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_GAIN) ||
              IsValidHUD001HProcessingFILTER_6_FILTER_6_SLOPE(_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SLOPE) ||
              IsValidHUD001HProcessingFILTER_6_FILTER_6_SFT(_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SFT) ||
              IsValidHUD001HProcessingFILTER_6_FILTER_6_BW(_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_BW) ||
              IsValidHUD001HProcessingFILTER_6_FILTER_6_ENABLE(_HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_ENABLE) ||
              IsValidID(_HUD001HProcessingFILTER_6.ID) ||
              IsValidRmrLabel(_HUD001HProcessingFILTER_6.RmrLabel) ||
              IsValidRmrType(_HUD001HProcessingFILTER_6.RmrType));
    }
  
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the shared prefix "9,ID," so that, e.g., ID 5 gives "9,5," before each parameter
      // line.
      string configBeginning = string.Format("{0},{1},", 9, this.ID);
      GetEPAConfigString(configBeginning, ref configString);
    }
      
    /// <summary>
    /// Appends rather than replaces, so several blocks can be gathered into one caller-held string;
    /// a null starting string behaves as empty under concatenation.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Each line is prefix, block number 9, parameter number, value, then CRLF; with prefix
      // "9,5," and type 3 this line is "9,5,9,1,3\r\n", and the method adds seven lines in
      // parameter order 1 to 7.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 1, this.HUD001HProcessingFILTER_6_FILTER_6_TYPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 2, this.HUD001HProcessingFILTER_6_FILTER_6_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 3, this.HUD001HProcessingFILTER_6_FILTER_6_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 4, this.HUD001HProcessingFILTER_6_FILTER_6_SLOPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 5, this.HUD001HProcessingFILTER_6_FILTER_6_SFT);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 6, this.HUD001HProcessingFILTER_6_FILTER_6_BW);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 7, this.HUD001HProcessingFILTER_6_FILTER_6_ENABLE);
    }
  
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Unlike the config methods this overwrites configString, e.g. ID 5 gives exactly "9,5".
      configString = String.Format("{0},{1}", 9, this.ID);
  
    }

    /// <summary>
    /// Returns one "prefix,value" pair for a single addressed parameter, e.g. prefix "P", block 9,
    /// parameter 2 with FCY "1000" gives "P,1000".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      // Cleared first so any block other than 9, or a parameter outside 1 to 7, returns empty text
      // rather than the caller's old value.
      macrostring = string.Empty;
      if (subBlockNumber == 9)
      {
        switch (parameterNumber)
        {
          case 1: { macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_6_FILTER_6_TYPE); break; }
          case 2: { macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_6_FILTER_6_FCY); break; }
          case 3: { macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_6_FILTER_6_GAIN); break; }
          case 4: { macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_6_FILTER_6_SLOPE); break; }
          case 5: { macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_6_FILTER_6_SFT); break; }
          case 6: { macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_6_FILTER_6_BW); break; }
          case 7: { macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_6_FILTER_6_ENABLE); break; }
        }
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Adds the maximum sizes 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0, giving 43.
      UInt32 payloadLengthUint = HUD001HProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize +
                                 HUD001HProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize +
                                 HUD001HProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize +
                                 HUD001HProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize +
                                 HUD001HProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize +
                                 HUD001HProcessingFILTER_6_FILTER_6_BW_MaxParameterSize +
                                 HUD001HProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize +
                                 ID_MaxParameterSize;

      // Returned as decimal text, e.g. "43".
      payloadLength = string.Format("{0}", payloadLengthUint);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Only type and enable are converted with C1Packet using their MaxParameterSize (3 and 6).
      // The text fields are padded with NUL characters to their MaxParameterSize.
      payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingFILTER_6_FILTER_6_TYPE, HUD001HProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize, this.HUD001HProcessingFILTER_6_FILTER_6_TYPE.ToString().Length);
      // PadRight never truncates, but the setter caps FCY at 10 characters, so this field always
      // takes exactly 10 characters and the later fields start at fixed offsets.
      payload += this.HUD001HProcessingFILTER_6_FILTER_6_FCY.PadRight((int)HUD001HProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize, '\0');
      payload += this.HUD001HProcessingFILTER_6_FILTER_6_GAIN.PadRight((int)HUD001HProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize, '\0');
      payload += this.HUD001HProcessingFILTER_6_FILTER_6_SLOPE.PadRight((int)HUD001HProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize, '\0');
      payload += this.HUD001HProcessingFILTER_6_FILTER_6_SFT.PadRight((int)HUD001HProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize, '\0');
      payload += this.HUD001HProcessingFILTER_6_FILTER_6_BW.PadRight((int)HUD001HProcessingFILTER_6_FILTER_6_BW_MaxParameterSize, '\0');
      payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingFILTER_6_FILTER_6_ENABLE, HUD001HProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize, this.HUD001HProcessingFILTER_6_FILTER_6_ENABLE.ToString().Length);
    }

    /// <summary>
    /// Reads fields in the same order GetEPACommandPayload writes them; the two orders must match,
    /// or values land in the wrong properties.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      // Shared cursor into payload; the numeric conversions receive it by reference and the text
      // fields advance it by their fixed widths.
      int sIndex = 0;
      this.HUD001HProcessingFILTER_6_FILTER_6_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref sIndex, HUD001HProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize));
      // The width 10 here, and 7, 7, 3 and 7 below, repeat the MaxParameterSize values of the text
      // fields; a payload shorter than the next field makes Substring throw
      // ArgumentOutOfRangeException.
      this.HUD001HProcessingFILTER_6_FILTER_6_FCY = payload.Substring(sIndex, 10).Trim('\0');
      sIndex += 10;
      // Trimming '\0' removes the padding added on output, so text written as "12" and padded to 7
      // comes back as "12".
      this.HUD001HProcessingFILTER_6_FILTER_6_GAIN = payload.Substring(sIndex, 7).Trim('\0');
      sIndex += 7;
      this.HUD001HProcessingFILTER_6_FILTER_6_SLOPE = payload.Substring(sIndex, 7).Trim('\0');
      sIndex += 7;
      this.HUD001HProcessingFILTER_6_FILTER_6_SFT = payload.Substring(sIndex, 3).Trim('\0');
      sIndex += 3;
      this.HUD001HProcessingFILTER_6_FILTER_6_BW = payload.Substring(sIndex, 7).Trim('\0');
      sIndex += 7;
      // Each parsed value passes through its setter, so an out-of-range enable is clamped to 2
      // just as a direct assignment would be.
      this.HUD001HProcessingFILTER_6_FILTER_6_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref sIndex, HUD001HProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize));

    }

    /// <summary>
    /// With no argument it turns notifications back on; the flag stays until changed again.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0 to 11 inclusive, the same range the type setter clamps to.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_6_FILTER_6_TYPE(byte hud001hprocessingfilter_6_filter_6_type)
    {
      bool isValid = true;
      if (hud001hprocessingfilter_6_filter_6_type < 0 || hud001hprocessingfilter_6_filter_6_type > 11)
      {
        isValid = false;
      }
      else if ((hud001hprocessingfilter_6_filter_6_type % 1 != 0) && (hud001hprocessingfilter_6_filter_6_type != 11))
      {
        isValid = false;
      }
      return isValid;
    }
    
    /// <summary>
    /// Null or longer than 10 characters fails; empty text is accepted, which is how the defaults
    /// pass.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_6_FILTER_6_FCY(string hud001hprocessingfilter_6_filter_6_fcy)
    {
      bool isValid = true;
      if (hud001hprocessingfilter_6_filter_6_fcy == null || hud001hprocessingfilter_6_filter_6_fcy.Length < 0 || hud001hprocessingfilter_6_filter_6_fcy.Length > 10)
      {
        isValid = false;
      }
      return isValid;
    }
    
    protected bool IsValidHUD001HProcessingFILTER_6_FILTER_6_GAIN(string hud001hprocessingfilter_6_filter_6_gain)
    {
      bool isValid = true;
      if (hud001hprocessingfilter_6_filter_6_gain == null || hud001hprocessingfilter_6_filter_6_gain.Length < 0 || hud001hprocessingfilter_6_filter_6_gain.Length > 7)
      {
        isValid = false;
      }
      return isValid;
    }
    
    protected bool IsValidHUD001HProcessingFILTER_6_FILTER_6_SLOPE(string hud001hprocessingfilter_6_filter_6_slope)
    {
      bool isValid = true;
      if (hud001hprocessingfilter_6_filter_6_slope == null || hud001hprocessingfilter_6_filter_6_slope.Length < 0 || hud001hprocessingfilter_6_filter_6_slope.Length > 7)
      {
        isValid = false;
      }
      return isValid;
    }
    
    protected bool IsValidHUD001HProcessingFILTER_6_FILTER_6_SFT(string hud001hprocessingfilter_6_filter_6_sft)
    {
      bool isValid = true;
      if (hud001hprocessingfilter_6_filter_6_sft == null || hud001hprocessingfilter_6_filter_6_sft.Length < 0 || hud001hprocessingfilter_6_filter_6_sft.Length > 3)
      {
        isValid = false;
      }
      return isValid;
    }
    
    protected bool IsValidHUD001HProcessingFILTER_6_FILTER_6_BW(string hud001hprocessingfilter_6_filter_6_bw)
    {
      bool isValid = true;
      if (hud001hprocessingfilter_6_filter_6_bw == null || hud001hprocessingfilter_6_filter_6_bw.Length < 0 || hud001hprocessingfilter_6_filter_6_bw.Length > 7)
      {
        isValid = false;
      }
      return isValid;
    }
    
    /// <summary>
    /// Accepts 0, 1 and 2, matching the enable setter's clamp limit.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_6_FILTER_6_ENABLE(byte hud001hprocessingfilter_6_filter_6_enable)
    {
      bool isValid = true;
      if (hud001hprocessingfilter_6_filter_6_enable < 0 || hud001hprocessingfilter_6_filter_6_enable > 2)
      {
        isValid = false;
      }
      else if ((hud001hprocessingfilter_6_filter_6_enable % 1 != 0) && (hud001hprocessingfilter_6_filter_6_enable != 2))
      {
        isValid = false;
      }
      return isValid;
    }
    
    /// <summary>
    /// Accepts every value up to 4294967040, the same limit the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool isValid = true;
      if (id<0 || id>4294967040)
      {
        isValid = false;
      }
      else if ((id % 1 != 0) && (id != 4294967040))
      {
        isValid = false;
      }
      return isValid;
    }
    
    /// <summary>
    /// RmrLabel and RmrType share the same rule: non-null and at most 255 characters.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValid = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        isValid = false;
      }
      return isValid;
    }
    
    protected bool IsValidRmrType(string rmrtype)
    {
      bool isValid = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        isValid = false;
      }
      return isValid;
    }

    // INotifyPropertyChanged
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Virtual so a derived class can change how or whether events are raised; the setters call it
    /// only after their own flag check.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      // Rechecks the flag so a derived class calling this directly also honours
      // SetSendNotification, and the null test skips raising when no handler is attached.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

  }
}
