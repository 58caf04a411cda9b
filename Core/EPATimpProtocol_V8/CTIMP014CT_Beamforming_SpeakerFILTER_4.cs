/*
 * Holds one set of seven filter values (a numeric type code, five length-limited text values and a
 * numeric enable code) plus an ID and two free-text labels, and converts them between properties
 * and several text encodings. Each public setter clamps numeric input, checks it with the matching
 * IsValid method, and stores it in the private packed struct only if it passes. It then raises
 * PropertyChanged while _SendNotification is on. The EPA methods use the static ParameterNumber
 * and MaxParameterSize values to build config lines, macro strings, a payload length and a
 * fixed-width command payload, and to read that payload back. SetValues, SetDefaultValues and
 * SetEPACommandPayload all write through the same setters, so they follow the same clamping,
 * validation and notification rules.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Linq.Expressions;
using PelreTix;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Raises PropertyChanged through OnPropertyChanged after every setter call, whether or not the
  /// stored value changed.
  /// </summary>
  public class CTIMP014CT_Beamforming_SpeakerFILTER_4 : INotifyPropertyChanged { 

    // Fields
    private STIMP014CT_Beamforming_SpeakerFILTER_4 _TIMP014CT_Beamforming_SpeakerFILTER_4;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Notification gate checked by every setter and again by OnPropertyChanged; it starts true and
    /// changes only through SetSendNotification.
    /// </summary>
    protected bool _SendNotification = true;
    /// <summary>
    /// Packed backing store for all ten values; the properties read it directly, Equals compares it
    /// field by field, and IsValid checks what is stored rather than what a caller last tried to
    /// set.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
    private struct STIMP014CT_Beamforming_SpeakerFILTER_4
    {
      public byte TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
      public string TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
      public string TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
      public string TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
      public string TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
      public string TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
      public byte TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    /// <summary>
    /// Strings in the struct start as empty rather than null, and the numeric fields are zero from
    /// the struct default, so when SetDefaultValues then assigns the same values each setter finds
    /// no change and only notifies; no handler can be attached yet, so those notifications reach
    /// nobody.
    /// </summary>
    public CTIMP014CT_Beamforming_SpeakerFILTER_4() 
    { 
      _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = string.Empty;
      _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = string.Empty;
      _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = string.Empty;
      _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = string.Empty;
      _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = string.Empty;
      _TIMP014CT_Beamforming_SpeakerFILTER_4.RmrLabel = string.Empty;
      _TIMP014CT_Beamforming_SpeakerFILTER_4.RmrType = string.Empty;
      // SetDefaultValues is virtual, so an override in a derived class runs here, before that
      // class's own constructor body.
      SetDefaultValues();  
    } 

    /// <summary>
    /// Copies through the public setters after the default constructor has run, so every copied
    /// value is clamped and validated again; passing null throws a NullReferenceException inside
    /// SetValues.
    /// </summary>
    public CTIMP014CT_Beamforming_SpeakerFILTER_4(CTIMP014CT_Beamforming_SpeakerFILTER_4 timp014ct_beamforming_speakerfilter_4) : this() {  
      SetValues(timp014ct_beamforming_speakerfilter_4); 
    } 

    ~CTIMP014CT_Beamforming_SpeakerFILTER_4()
    {
	  } 
    /// <summary>
    /// A value equal to the stored one skips straight to the notification; any other value is
    /// clamped into 0..11 before validation.
    /// </summary>
    public byte TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE 
    {
      get {
        return _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
      }
      set {
        if (value != _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE)
        {
          var tmp = value;

          // Clamping before validation means an out-of-range TYPE is stored as 11 rather than
          // rejected; for example, setting 200 stores 11.
          if (tmp > 11)
          {
            tmp = 11;
          }

          if (tmp < 0)
          {
            tmp = 0;
          }

          if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(tmp))
            _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = tmp;
        }

        // The event fires even when the value was equal or was not stored, so a listener has to
        // read the property back rather than assume the new value took effect.
        if (_SendNotification) 
        { 
          OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE"); 
        }
      } 
    }
    /// <summary>
    /// Text setters do not clamp: null or a string longer than 10 characters fails the validator
    /// and the old value stays, e.g. an 11-character string is dropped while the notification still
    /// fires. Equality uses ordinal string comparison.
    /// </summary>
    public string TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY 
    {
      get {
        return _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
      }
      set {
        if (value != _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY)
        {
          var tmp = value;

          if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(tmp))
            _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = tmp;
        }

        if (_SendNotification) 
        { 
          OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY"); 
        }
      } 
    }
    /// <summary>
    /// Same rule as FCY with a limit of 7 characters; a longer or null GAIN leaves the previous
    /// value in place.
    /// </summary>
    public string TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN 
    {
      get {
        return _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
      }
      set {
        if (value != _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN)
        {
          var tmp = value;

          if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(tmp))
            _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = tmp;
        }

        if (_SendNotification) 
        { 
          OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN"); 
        }
      } 
    }
    /// <summary>
    /// Same rule with a limit of 7 characters.
    /// </summary>
    public string TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE 
    {
      get {
        return _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
      }
      set {
        if (value != _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE)
        {
          var tmp = value;

          if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(tmp))
            _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = tmp;
        }

        if (_SendNotification) 
        { 
          OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE"); 
        }
      } 
    }
    /// <summary>
    /// Same rule with a limit of 3 characters, so "1234" keeps the previous SFT.
    /// </summary>
    public string TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT 
    {
      get {
        return _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
      }
      set {
        if (value != _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT)
        {
          var tmp = value;

          if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(tmp))
            _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = tmp;
        }

        if (_SendNotification) 
        { 
          OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT"); 
        }
      } 
    }
    /// <summary>
    /// Same rule with a limit of 7 characters.
    /// </summary>
    public string TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW 
    {
      get {
        return _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
      }
      set {
        if (value != _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW)
        {
          var tmp = value;

          if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW(tmp))
            _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = tmp;
        }

        if (_SendNotification) 
        { 
          OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW"); 
        }
      } 
    }
    /// <summary>
    /// Values above 2 are clamped to 2 before validation, so setting 5 stores 2; the valid range is
    /// 0..2.
    /// </summary>
    public byte TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE 
    {
      get {
        return _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
      }
      set {
        if (value != _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE)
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

          if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(tmp))
            _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = tmp;
        }

        if (_SendNotification) 
        { 
          OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE"); 
        }
      } 
    }
    /// <summary>
    /// Values above 4294967040 are clamped to it, so 4294967295 stores 4294967040. ID has no slot
    /// in the command payload; it appears only in the config prefixes and the group config string.
    /// </summary>
    public uint ID 
    {
      get {
        return _TIMP014CT_Beamforming_SpeakerFILTER_4.ID;
      }
      set {
        if (value != _TIMP014CT_Beamforming_SpeakerFILTER_4.ID)
        {
          var tmp = value;

          if (tmp > 4294967040)
          {
            tmp = 4294967040;
          }

          if (tmp < 0)
          {
            tmp = 0;
          }

          if (IsValidID(tmp))
            _TIMP014CT_Beamforming_SpeakerFILTER_4.ID = tmp;
        }

        if (_SendNotification) 
        { 
          OnPropertyChanged("ID"); 
        }
      } 
    }
    /// <summary>
    /// Accepts up to 255 characters, with null or longer strings rejected; no EPA method in this
    /// class writes this value.
    /// </summary>
    public string RmrLabel 
    {
      get {
        return _TIMP014CT_Beamforming_SpeakerFILTER_4.RmrLabel;
      }
      set {
        if (value != _TIMP014CT_Beamforming_SpeakerFILTER_4.RmrLabel)
        {
          var tmp = value;

          if (IsValidRmrLabel(tmp))
            _TIMP014CT_Beamforming_SpeakerFILTER_4.RmrLabel = tmp;
        }

        if (_SendNotification) 
        { 
          OnPropertyChanged("RmrLabel"); 
        }
      } 
    }
    /// <summary>
    /// Same 255-character rule as RmrLabel, and also not written by any EPA method here.
    /// </summary>
    public string RmrType 
    {
      get {
        return _TIMP014CT_Beamforming_SpeakerFILTER_4.RmrType;
      }
      set {
        if (value != _TIMP014CT_Beamforming_SpeakerFILTER_4.RmrType)
        {
          var tmp = value;

          if (IsValidRmrType(tmp))
            _TIMP014CT_Beamforming_SpeakerFILTER_4.RmrType = tmp;
        }

        if (_SendNotification) 
        { 
          OnPropertyChanged("RmrType"); 
        }
      } 
    }

    /// <summary>
    /// Parameter numbers 1 to 7 give each filter value its slot. They become the third comma field
    /// of each config line and must match the cases in GetEPAMacroString.
    /// </summary>
    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_ParameterNumber
    {
      get
      {
        return 1;
      }
    }    

    /// <summary>
    /// MaxParameterSize is the fixed width, in characters, of the field in the command payload.
    /// GetEPAPayloadLength sums these widths, and SetEPACommandPayload uses them as read widths.
    /// </summary>
    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }    

    /// <summary>
    /// PropertyIDs 3375 through 3381 run in step with parameter numbers 1 through 7; no method in
    /// this class reads them.
    /// </summary>
    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_PropertyID
    {
      get
      {
        return 3375;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_ParameterNumber
    {
      get
      {
        return 2;
      }
    }    

    /// <summary>
    /// This width must equal the FCY validator's 10-character limit. If they diverged, PadRight
    /// could emit a longer field and shift every later field in the payload.
    /// </summary>
    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize
    {
      get
      {
        return 10;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_PropertyID
    {
      get
      {
        return 3376;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_ParameterNumber
    {
      get
      {
        return 3;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_PropertyID
    {
      get
      {
        return 3377;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_ParameterNumber
    {
      get
      {
        return 4;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_PropertyID
    {
      get
      {
        return 3378;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_ParameterNumber
    {
      get
      {
        return 5;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_PropertyID
    {
      get
      {
        return 3379;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_ParameterNumber
    {
      get
      {
        return 6;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_PropertyID
    {
      get
      {
        return 3380;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_ParameterNumber
    {
      get
      {
        return 7;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }    

    public static uint TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_PropertyID
    {
      get
      {
        return 3381;
      }
    }    

    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number and size 0 because none of them has a payload
    /// slot; ID's zero size adds nothing in GetEPAPayloadLength.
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
    // Methods 
    public virtual void SetDefaultValues() {
      // Assigns through the setters, so each default passes the same validation and raises a
      // notification. Strings reset to empty, not null, because null fails every string validator
      // and would leave the old value.
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = 0;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = "";
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = "";
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = "";
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = "";
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = "";
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    } 

    /// <summary>
    /// Reads the source's values, which already passed its own setters, and assigns them through
    /// this instance's setters in a fixed order. The result is one notification per property unless
    /// notifications are off, and a null source throws before anything is copied.
    /// </summary>
    public void SetValues(CTIMP014CT_Beamforming_SpeakerFILTER_4 timp014ct_beamforming_speakerfilter_4) {
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = timp014ct_beamforming_speakerfilter_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = timp014ct_beamforming_speakerfilter_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = timp014ct_beamforming_speakerfilter_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = timp014ct_beamforming_speakerfilter_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = timp014ct_beamforming_speakerfilter_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = timp014ct_beamforming_speakerfilter_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = timp014ct_beamforming_speakerfilter_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
      ID = timp014ct_beamforming_speakerfilter_4.ID;
      RmrLabel = timp014ct_beamforming_speakerfilter_4.RmrLabel;
      RmrType = timp014ct_beamforming_speakerfilter_4.RmrType;
    } 

    /// <summary>
    /// The is check makes null or any other type return false. Strings compare by value with ==, so
    /// two separate instances with the same text and numbers in every field are equal.
    /// </summary>
    public override bool Equals(Object other)
    {
      return  other is CTIMP014CT_Beamforming_SpeakerFILTER_4 &&
        _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE == ((CTIMP014CT_Beamforming_SpeakerFILTER_4)other)._TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE &&
        _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY == ((CTIMP014CT_Beamforming_SpeakerFILTER_4)other)._TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY &&
        _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN == ((CTIMP014CT_Beamforming_SpeakerFILTER_4)other)._TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN &&
        _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE == ((CTIMP014CT_Beamforming_SpeakerFILTER_4)other)._TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE &&
        _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT == ((CTIMP014CT_Beamforming_SpeakerFILTER_4)other)._TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT &&
        _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW == ((CTIMP014CT_Beamforming_SpeakerFILTER_4)other)._TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW &&
        _TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE == ((CTIMP014CT_Beamforming_SpeakerFILTER_4)other)._TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE &&
        _TIMP014CT_Beamforming_SpeakerFILTER_4.ID == ((CTIMP014CT_Beamforming_SpeakerFILTER_4)other)._TIMP014CT_Beamforming_SpeakerFILTER_4.ID &&
        _TIMP014CT_Beamforming_SpeakerFILTER_4.RmrLabel == ((CTIMP014CT_Beamforming_SpeakerFILTER_4)other)._TIMP014CT_Beamforming_SpeakerFILTER_4.RmrLabel &&
        _TIMP014CT_Beamforming_SpeakerFILTER_4.RmrType == ((CTIMP014CT_Beamforming_SpeakerFILTER_4)other)._TIMP014CT_Beamforming_SpeakerFILTER_4.RmrType;
    }


    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// In this class every path that writes TYPE stores only 0..11, so the first check already
    /// returns true and the remaining checks short-circuit; a derived override can change that.
    /// </summary>
    public virtual bool IsValid() {
      // A container is valid if any of the members is valid.
      return IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(_TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE) || IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(_TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY) || IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(_TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN) || IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(_TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE) || IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(_TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT) || IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW(_TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW) || IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(_TIMP014CT_Beamforming_SpeakerFILTER_4.TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE) || IsValidID(_TIMP014CT_Beamforming_SpeakerFILTER_4.ID) || IsValidRmrLabel(_TIMP014CT_Beamforming_SpeakerFILTER_4.RmrLabel) || IsValidRmrType(_TIMP014CT_Beamforming_SpeakerFILTER_4.RmrType);
    }

    /// <summary>
    /// Builds the prefix "5,ID,", so ID 42 gives "5,42,", and hands it to the overload below; a
    /// caller with its own prefix can use that overload directly.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString) {   
      String configBeginning = string.Format("{0},{1},", (ushort)5, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends to, never replaces, the caller's string: seven CRLF-terminated lines in parameter
    /// order, each shaped as prefix + "5," + parameter number + "," + value. With prefix "5,42,"
    /// and TYPE 3 the first line is "5,42,5,1,3"; an empty FCY gives "5,42,5,2," with nothing after
    /// the last comma.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString) {   
      
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE);
    }

    /// <summary>
    /// Overwrites rather than appends and has no trailing comma, so ID 42 gives "5,42".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString) {   
      configString = string.Format("{0},{1}", (ushort)5, ID);
    }

    /// <summary>
    /// Starts from empty, so any unmatched input returns an empty string. Only sub-block 5 with
    /// parameter numbers 1 to 7 gives "prefix,value"; for example prefix "P", parameter 3 and GAIN
    /// "-6" give "P,-6".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
      macrostring = string.Empty;
      
      if (subBlockNumber == 5)
      {
        switch(parameterNumber)
        { 
          case 1:
            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE);
            break;
          case 2:
            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY);
            break;
          case 3:
            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN);
            break;
          case 4:
            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE);
            break;
          case 5:
            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT);
            break;
          case 6:
            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW);
            break;
          case 7:
            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE);
            break;
        }
      }
    }

    /// <summary>
    /// Sums the fixed widths 3+10+7+7+3+7+6, plus 0 for ID, giving 43 and returning it as the text
    /// "43"; the result does not depend on the current values.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint payload_length = 0;
      
      payload_length += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize;
      payload_length += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize;
      payload_length += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize;
      payload_length += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
      payload_length += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize;
      payload_length += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize;
      payload_length += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize;
      payload_length += ID_MaxParameterSize;

      payloadLength = string.Format("{0}", payload_length);
    }

    /// <summary>
    /// Appends to whatever payload already holds, in the order TYPE, FCY, GAIN, SLOPE, SFT, BW,
    /// ENABLE.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload) {   
      
      // Only TYPE and ENABLE are converted to a sized number field; the five text fields are
      // padded with '\0' to their MaxParameterSize, so every field stays at the fixed offsets
      // that SetEPACommandPayload reads.
      payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE.ToString().Length);
      // PadRight only pads, never cuts; the FCY validator keeps the stored value at 10 characters
      // or fewer, so the slot width holds. For example, "1000" becomes "1000" followed by six
      // '\0'.
      payload += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
      payload += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
      payload += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
      payload += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
      payload += TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
      // The third argument is the decimal digit count of the value, so ENABLE 2 passes 1.
      payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE.ToString().Length);
    }

    /// <summary>
    /// Reads from position 0 in the order the payload was written, assigning through the setters so
    /// values are clamped, validated and announced like any other assignment. A payload shorter
    /// than the layout makes Substring throw ArgumentOutOfRangeException.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      Int32 currentStringPosition = 0;

      // The cursor goes by ref to ConvertStringToNumber and is not advanced here, unlike the text
      // fields below, so FCY starts wherever that call leaves it. Convert.ToByte narrows the
      // number, and the TYPE setter then clamps anything above 11 to 11.
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringPosition, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize));
      // Each text slot is taken at its full width and stripped of '\0' at both ends, so "1000"
      // plus six '\0' reads back as "1000", and a slot of only '\0' becomes empty.
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = payload.Substring(currentStringPosition, (int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
      // The cursor advances by the full slot width whatever the trimmed length, which keeps the
      // next field aligned.
      currentStringPosition += (int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = payload.Substring(currentStringPosition, (int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
      currentStringPosition += (int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = payload.Substring(currentStringPosition, (int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
      currentStringPosition += (int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = payload.Substring(currentStringPosition, (int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
      currentStringPosition += (int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize;
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = payload.Substring(currentStringPosition, (int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
      currentStringPosition += (int)TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize;
      // Read the same way as TYPE; the ENABLE setter then clamps anything above 2 to 2.
      TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringPosition, TIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
    }

    #region --- Notify changes to properties ------------------------------------

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Checks _SendNotification again, so a derived class calling this directly is also silenced
    /// while notifications are off; with no subscribers nothing is raised.
    /// </summary>
    protected virtual void OnPropertyChanged(String name) 
    {
      if (PropertyChanged != null && _SendNotification) 
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion

    /// <summary>
    /// With the default argument, a bare call turns notifications back on. Turning them off
    /// silences every setter, including those run by SetValues, SetDefaultValues and
    /// SetEPACommandPayload, and no catch-up events are raised when they are turned back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }
    
    #region --- Validation Methods ------------------------------------

    /// <summary>
    /// Accepts 0 through 11 inclusive; because the setter clamps first, a value reaching this check
    /// from the setter always passes.
    /// </summary>
    protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(byte timp014ct_beamforming_speakerfilter_4_filter_4_type) {
      var retVal = true;

      if (timp014ct_beamforming_speakerfilter_4_filter_4_type < 0 || timp014ct_beamforming_speakerfilter_4_filter_4_type > 11)
      {
        retVal = false;
      } 
      else
      {
        if (timp014ct_beamforming_speakerfilter_4_filter_4_type % 1 != 0 && timp014ct_beamforming_speakerfilter_4_filter_4_type != 11)
        {
          retVal = false;
        }
      }

      return retVal;
    }

    /// <summary>
    /// Null fails, an empty string passes, and a length above 10 fails, matching
    /// FCY_MaxParameterSize.
    /// </summary>
    protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(string timp014ct_beamforming_speakerfilter_4_filter_4_fcy) {
      var retVal = true;

      if (timp014ct_beamforming_speakerfilter_4_filter_4_fcy == null || timp014ct_beamforming_speakerfilter_4_filter_4_fcy.Length < 0 || timp014ct_beamforming_speakerfilter_4_filter_4_fcy.Length > 10)
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Null fails, empty passes, and a length above 7 fails, matching GAIN_MaxParameterSize.
    /// </summary>
    protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(string timp014ct_beamforming_speakerfilter_4_filter_4_gain) {
      var retVal = true;

      if (timp014ct_beamforming_speakerfilter_4_filter_4_gain == null || timp014ct_beamforming_speakerfilter_4_filter_4_gain.Length < 0 || timp014ct_beamforming_speakerfilter_4_filter_4_gain.Length > 7)
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Null fails, empty passes, and a length above 7 fails, matching SLOPE_MaxParameterSize.
    /// </summary>
    protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(string timp014ct_beamforming_speakerfilter_4_filter_4_slope) {
      var retVal = true;

      if (timp014ct_beamforming_speakerfilter_4_filter_4_slope == null || timp014ct_beamforming_speakerfilter_4_filter_4_slope.Length < 0 || timp014ct_beamforming_speakerfilter_4_filter_4_slope.Length > 7)
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Null fails, empty passes, and a length above 3 fails, matching SFT_MaxParameterSize.
    /// </summary>
    protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(string timp014ct_beamforming_speakerfilter_4_filter_4_sft) {
      var retVal = true;

      if (timp014ct_beamforming_speakerfilter_4_filter_4_sft == null || timp014ct_beamforming_speakerfilter_4_filter_4_sft.Length < 0 || timp014ct_beamforming_speakerfilter_4_filter_4_sft.Length > 3)
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Null fails, empty passes, and a length above 7 fails, matching BW_MaxParameterSize.
    /// </summary>
    protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW(string timp014ct_beamforming_speakerfilter_4_filter_4_bw) {
      var retVal = true;

      if (timp014ct_beamforming_speakerfilter_4_filter_4_bw == null || timp014ct_beamforming_speakerfilter_4_filter_4_bw.Length < 0 || timp014ct_beamforming_speakerfilter_4_filter_4_bw.Length > 7)
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Accepts 0 through 2 inclusive; the setter clamps to 2 first, so values from the setter
    /// always pass.
    /// </summary>
    protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(byte timp014ct_beamforming_speakerfilter_4_filter_4_enable) {
      var retVal = true;

      if (timp014ct_beamforming_speakerfilter_4_filter_4_enable < 0 || timp014ct_beamforming_speakerfilter_4_filter_4_enable > 2)
      {
        retVal = false;
      } 
      else
      {
        if (timp014ct_beamforming_speakerfilter_4_filter_4_enable % 1 != 0 && timp014ct_beamforming_speakerfilter_4_filter_4_enable != 2)
        {
          retVal = false;
        }
      }

      return retVal;
    }

    /// <summary>
    /// Accepts every uint up to 4294967040 inclusive, the same bound the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id) {
      var retVal = true;

      if (id < 0 || id > 4294967040)
      {
        retVal = false;
      } 
      else
      {
        if (id % 1 != 0 && id != 4294967040)
        {
          retVal = false;
        }
      }

      return retVal;
    }

    /// <summary>
    /// Null fails, empty passes, and any length up to 255 characters passes.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel) {
      var retVal = true;

      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Same rule as RmrLabel: null fails and up to 255 characters passes.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype) {
      var retVal = true;

      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        retVal = false;
      }

      return retVal;
    }
    #endregion
  }
}
