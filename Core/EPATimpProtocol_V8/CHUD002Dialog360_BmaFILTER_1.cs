/*
 * Holds the settings of one filter block as a model that raises property-change events, and
 * converts them to and from the text forms a device protocol uses. Every public setter passes its
 * value through a per-field validator and writes into one private struct. That struct is the
 * single store read by Equals and by the config, macro and payload builders. The static
 * ParameterNumber and MaxParameterSize values tie the model to the wire: parameter numbers 1 to 7
 * index the config lines and the macro cases, and the sizes set the fixed widths of the command
 * payload. SetEPACommandPayload reads fields back in the same order GetEPACommandPayload writes
 * them.
 */
namespace EPATimpProtocol_V8 {
  using System;
  using System.ComponentModel;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using PelreTix;

  /// <summary>
  /// Raises PropertyChanged with the property's own name as the event name, so bindings can match
  /// events to properties by string.
  /// </summary>
  public class CHUD002Dialog360_BmaFILTER_1 : INotifyPropertyChanged {
    /// <summary>
    /// Filled by the constructor with an empty list. SetValues and Equals never touch it, so a copy
    /// made with the copy constructor starts with its own empty list.
    /// </summary>
    protected List<System.Xml.Linq.XElement> _UnknownNodes; // For forward compatibility
    protected List<System.Xml.Linq.XAttribute> _UnknownAttributes; // For forward compatibility
    /// <summary>
    /// Gates both the setters and OnPropertyChanged. Setting it false through SetSendNotification
    /// silences every event until it is set back to true.
    /// </summary>
    protected bool _SendNotification;

    /// <summary>
    /// The text fields of the struct start as null. Setting them to String.Empty first means the
    /// later comparisons in the setters compare against an empty string, not null. All text fields
    /// therefore hold empty strings after construction.
    /// </summary>
    public CHUD002Dialog360_BmaFILTER_1() {
      _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY = String.Empty;
      _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN = String.Empty;
      _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE = String.Empty;
      _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT = String.Empty;
      _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_BW = String.Empty;
      _HUD002Dialog360_BmaFILTER_1.RmrLabel = String.Empty;
      _HUD002Dialog360_BmaFILTER_1.RmrType = String.Empty;
      this._UnknownNodes = new List<System.Xml.Linq.XElement>(); // For forward compatibility
      this._UnknownAttributes = new List<System.Xml.Linq.XAttribute>(); // For forward compatibility
      // Turned on before SetDefaultValues runs. No handler can be subscribed yet inside the
      // constructor, so the default assignments raise no events.
      this._SendNotification = true;
      // Goes through the public setters, so the defaults take the same validation path as any
      // caller's value.
      SetDefaultValues();
    }
    /// <summary>
    /// Builds the defaults first, then copies field by field through the setters. Each copied value
    /// is validated again, and a null argument throws a NullReferenceException inside SetValues.
    /// </summary>
    public CHUD002Dialog360_BmaFILTER_1(CHUD002Dialog360_BmaFILTER_1 hud002dialog360_bmafilter_1) : this() {
      SetValues(hud002dialog360_bmafilter_1);
    }
    ~CHUD002Dialog360_BmaFILTER_1() {
    }

    /// <summary>
    /// Values above 11 are clamped to 11 before validation rather than rejected. For example,
    /// setting 15 stores 11, and setting 4 stores 4.
    /// </summary>
    public byte HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE {
      get {
        return _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE;
      }
      set {
        // Nothing is written when the value equals the current one. The event below is still
        // raised, so subscribers can get a notification without any change.
        if(value != _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE) {
          byte tmp = value;
          if(tmp > 11)
            tmp = 11;
          if(tmp < 0)
            tmp = 0;

          // A value that fails validation is dropped silently and the old value stays. No
          // exception reaches the caller.
          if(IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE(tmp)) {
            _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE = tmp;
          }
        }
        // Runs whether or not the stored value changed or the new value was accepted.
        if(_SendNotification)
          OnPropertyChanged("HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE");
      }
    }

    /// <summary>
    /// Accepts null rejection and a maximum of 10 characters through its validator. An 11-character
    /// string leaves the previous value in place without any error.
    /// </summary>
    public string HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY {
      get {
        return _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY;
      }
      set {
        if(value != _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY) {
          string tmp = value;

          // Empty strings pass. Only null or text longer than 10 characters is refused.
          if(IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_FCY(tmp)) {
            _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY = tmp;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY");
      }
    }

    /// <summary>
    /// Limited to 7 characters by its validator. Longer input is ignored, and the change event
    /// still fires.
    /// </summary>
    public string HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN {
      get {
        return _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN;
      }
      set {
        if(value != _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN) {
          string tmp = value;

          if(IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN(tmp)) {
            _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN = tmp;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN");
      }
    }

    /// <summary>
    /// Limited to 7 characters. The same width is used when the payload is built and parsed.
    /// </summary>
    public string HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE {
      get {
        return _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE;
      }
      set {
        if(value != _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE) {
          string tmp = value;

          if(IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE(tmp)) {
            _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE = tmp;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE");
      }
    }

    /// <summary>
    /// Limited to 3 characters, which matches the 3-character slot this field takes in the command
    /// payload.
    /// </summary>
    public string HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT {
      get {
        return _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT;
      }
      set {
        if(value != _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT) {
          string tmp = value;

          if(IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_SFT(tmp)) {
            _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT = tmp;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT");
      }
    }

    /// <summary>
    /// Limited to 7 characters, which matches its slot in the command payload.
    /// </summary>
    public string HUD002Dialog360_BmaFILTER_1_FILTER_1_BW {
      get {
        return _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_BW;
      }
      set {
        if(value != _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_BW) {
          string tmp = value;

          if(IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_BW(tmp)) {
            _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_BW = tmp;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("HUD002Dialog360_BmaFILTER_1_FILTER_1_BW");
      }
    }

    /// <summary>
    /// Values above 2 are clamped to 2 before validation. For example, setting 5 stores 2, so only
    /// 0, 1 or 2 can be held.
    /// </summary>
    public byte HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE {
      get {
        return _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE;
      }
      set {
        if(value != _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE) {
          byte tmp = value;
          if(tmp > 2)
            tmp = 2;
          if(tmp < 0)
            tmp = 0;

          if(IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE(tmp)) {
            _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE = tmp;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE");
      }
    }

    /// <summary>
    /// Values above 4294967040 are clamped down to that limit instead of being rejected. The ID
    /// goes into the prefix of the config and group strings but not into the command payload.
    /// </summary>
    public uint ID {
      get {
        return _HUD002Dialog360_BmaFILTER_1.ID;
      }
      set {
        if(value != _HUD002Dialog360_BmaFILTER_1.ID) {
          uint tmp = value;
          if(tmp > 4294967040)
            tmp = 4294967040;
          if(tmp < 0)
            tmp = 0;

          if(IsValidID(tmp)) {
            _HUD002Dialog360_BmaFILTER_1.ID = tmp;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("ID");
      }
    }

    /// <summary>
    /// Accepts up to 255 characters. It is compared in Equals but takes no part in any of the EPA
    /// strings.
    /// </summary>
    public string RmrLabel {
      get {
        return _HUD002Dialog360_BmaFILTER_1.RmrLabel;
      }
      set {
        if(value != _HUD002Dialog360_BmaFILTER_1.RmrLabel) {
          string tmp = value;

          if(IsValidRmrLabel(tmp)) {
            _HUD002Dialog360_BmaFILTER_1.RmrLabel = tmp;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("RmrLabel");
      }
    }

    /// <summary>
    /// Accepts up to 255 characters. Like RmrLabel, it is only stored, copied and compared.
    /// </summary>
    public string RmrType {
      get {
        return _HUD002Dialog360_BmaFILTER_1.RmrType;
      }
      set {
        if(value != _HUD002Dialog360_BmaFILTER_1.RmrType) {
          string tmp = value;

          if(IsValidRmrType(tmp)) {
            _HUD002Dialog360_BmaFILTER_1.RmrType = tmp;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("RmrType");
      }
    }

    /// <summary>
    /// The parameter numbers of the seven filter fields run from 1 to 7. These are the numbers
    /// written as the second value of each config line and matched by the macro switch.
    /// </summary>
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE_ParameterNumber {
      get {
        return 1;
      }
    }
    /// <summary>
    /// The MaxParameterSize values set the payload width of each field and are summed by
    /// GetEPAPayloadLength.
    /// </summary>
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE_MaxParameterSize {
      get {
        return 3;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE_PropertyID {
      get {
        return 4368;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY_ParameterNumber {
      get {
        return 2;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY_MaxParameterSize {
      get {
        return 10;
      }
    }
    /// <summary>
    /// The PropertyID values of the seven filter fields run consecutively from 4368 to 4374.
    /// </summary>
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY_PropertyID {
      get {
        return 4369;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN_ParameterNumber {
      get {
        return 3;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN_MaxParameterSize {
      get {
        return 7;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN_PropertyID {
      get {
        return 4370;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE_ParameterNumber {
      get {
        return 4;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE_MaxParameterSize {
      get {
        return 7;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE_PropertyID {
      get {
        return 4371;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT_ParameterNumber {
      get {
        return 5;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT_MaxParameterSize {
      get {
        return 3;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT_PropertyID {
      get {
        return 4372;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_BW_ParameterNumber {
      get {
        return 6;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_BW_MaxParameterSize {
      get {
        return 7;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_BW_PropertyID {
      get {
        return 4373;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE_ParameterNumber {
      get {
        return 7;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE_MaxParameterSize {
      get {
        return 6;
      }
    }
    public static UInt32 HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE_PropertyID {
      get {
        return 4374;
      }
    }
    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
    /// payload length and have no macro case.
    /// </summary>
    public static UInt32 ID_ParameterNumber {
      get {
        return 0;
      }
    }
    public static UInt32 ID_MaxParameterSize {
      get {
        return 0;
      }
    }
    public static UInt32 ID_PropertyID {
      get {
        return 5480;
      }
    }
    public static UInt32 RmrLabel_ParameterNumber {
      get {
        return 0;
      }
    }
    public static UInt32 RmrLabel_MaxParameterSize {
      get {
        return 0;
      }
    }
    public static UInt32 RmrLabel_PropertyID {
      get {
        return 65538;
      }
    }
    public static UInt32 RmrType_ParameterNumber {
      get {
        return 0;
      }
    }
    public static UInt32 RmrType_MaxParameterSize {
      get {
        return 0;
      }
    }
    public static UInt32 RmrType_PropertyID {
      get {
        return 65539;
      }
    }
    /// <summary>
    /// Runs through the setters, so each assignment is validated and, when notifications are on and
    /// handlers exist, raises an event. Overriding it changes what both constructors start from.
    /// </summary>
    public virtual void SetDefaultValues() {
      HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE = 0;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY = "";
      HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN = "";
      HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE = "";
      HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT = "";
      HUD002Dialog360_BmaFILTER_1_FILTER_1_BW = "";
      HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";

    }

    /// <summary>
    /// Copies fields in declaration order through the setters. Values the source already holds pass
    /// the same checks, so the copy ends equal to the source under Equals.
    /// </summary>
    public void SetValues(CHUD002Dialog360_BmaFILTER_1 hud002dialog360_bmafilter_1) {
      HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE = hud002dialog360_bmafilter_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY = hud002dialog360_bmafilter_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN = hud002dialog360_bmafilter_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE = hud002dialog360_bmafilter_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT = hud002dialog360_bmafilter_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_BW = hud002dialog360_bmafilter_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_BW;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE = hud002dialog360_bmafilter_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE;
      ID = hud002dialog360_bmafilter_1.ID;
      RmrLabel = hud002dialog360_bmafilter_1.RmrLabel;
      RmrType = hud002dialog360_bmafilter_1.RmrType;

    }

    /// <summary>
    /// Compares all ten stored values, including RmrLabel and RmrType. String fields compare by
    /// content through the == operator, and a null or differently typed argument returns false
    /// through the is check.
    /// </summary>
    public override bool Equals(object other) {
      return (other is CHUD002Dialog360_BmaFILTER_1 &&_HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE == ((CHUD002Dialog360_BmaFILTER_1 )other)._HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE
        && _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY == ((CHUD002Dialog360_BmaFILTER_1 )other)._HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY
        && _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN == ((CHUD002Dialog360_BmaFILTER_1 )other)._HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN
        && _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE == ((CHUD002Dialog360_BmaFILTER_1 )other)._HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE
        && _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT == ((CHUD002Dialog360_BmaFILTER_1 )other)._HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT
        && _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_BW == ((CHUD002Dialog360_BmaFILTER_1 )other)._HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_BW
        && _HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE == ((CHUD002Dialog360_BmaFILTER_1 )other)._HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE
        && _HUD002Dialog360_BmaFILTER_1.ID == ((CHUD002Dialog360_BmaFILTER_1 )other)._HUD002Dialog360_BmaFILTER_1.ID
        && _HUD002Dialog360_BmaFILTER_1.RmrLabel == ((CHUD002Dialog360_BmaFILTER_1 )other)._HUD002Dialog360_BmaFILTER_1.RmrLabel
        && _HUD002Dialog360_BmaFILTER_1.RmrType == ((CHUD002Dialog360_BmaFILTER_1 )other)._HUD002Dialog360_BmaFILTER_1.RmrType
      );
    }

    public override int GetHashCode() {
      return base.GetHashCode();
    }

    public virtual bool IsValid() {
      return (IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE(_HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE)
        || IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_FCY(_HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY)
        || IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN(_HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN)
        || IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE(_HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE)
        || IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_SFT(_HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT)
        || IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_BW(_HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_BW)
        || IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE(_HUD002Dialog360_BmaFILTER_1.HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE)
        || IsValidID(_HUD002Dialog360_BmaFILTER_1.ID)
        || IsValidRmrLabel(_HUD002Dialog360_BmaFILTER_1.RmrLabel)
        || IsValidRmrType(_HUD002Dialog360_BmaFILTER_1.RmrType)
      );
    }

    /// <summary>
    /// Builds the prefix from the constant 7 and the current ID. For example, ID 3 gives the prefix
    /// "7,3,", which is passed to the overload below.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString) {
      string configBeginning = String.Format("{0},{1},", (UInt16)7, this.ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends seven CRLF-terminated lines to whatever configString already holds, one per filter
    /// parameter in order 1 to 7. With prefix "7,3," and TYPE 2, the first line is "7,3,7,1,2".
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
      // The hard-coded 7 and 1 here match the block number used elsewhere and TYPE's
      // ParameterNumber. The lines below follow parameters 2 to 7 the same way.
      configString = configString + String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)7, (UInt16)1, HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE);
      configString = configString + String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)7, (UInt16)2, HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY);
      configString = configString + String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)7, (UInt16)3, HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN);
      configString = configString + String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)7, (UInt16)4, HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE);
      configString = configString + String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)7, (UInt16)5, HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT);
      configString = configString + String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)7, (UInt16)6, HUD002Dialog360_BmaFILTER_1_FILTER_1_BW);
      configString = configString + String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)7, (UInt16)7, HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE);

    }

    /// <summary>
    /// Overwrites configString instead of appending, and leaves no trailing comma. ID 3 gives
    /// "7,3".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString) {
      configString = String.Format("{0},{1}", (UInt16)7, this.ID);
    }

    /// <summary>
    /// Clears the output first, so a subBlockNumber other than 7 or a parameterNumber outside 1 to
    /// 7 returns an empty string.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
      macrostring = String.Empty;
      string blockBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if(subBlockNumber == 7) {
        switch(parameterNumber) {
          case 1:
            // The result is the prefix and the field's value joined by a comma. For example,
            // prefix "P" with TYPE 4 gives "P,4".
            macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE);
            break;
          case 2:
            macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY);
            break;
          case 3:
            macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN);
            break;
          case 4:
            macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE);
            break;
          case 5:
            macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT);
            break;
          case 6:
            macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_1_FILTER_1_BW);
            break;
          case 7:
            macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE);
            break;
        }
      }
    }

    /// <summary>
    /// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. It returns "43" as text
    /// regardless of the current values, because the text fields are padded to full width.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength) {
      UInt32 length = HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE_MaxParameterSize
        + HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY_MaxParameterSize
        + HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN_MaxParameterSize
        + HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        + HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT_MaxParameterSize
        + HUD002Dialog360_BmaFILTER_1_FILTER_1_BW_MaxParameterSize
        + HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        + ID_MaxParameterSize;
      payloadLength = String.Format("{0}", length);
    }

    /// <summary>
    /// Appends to the caller's string instead of replacing it, so several blocks can be chained
    /// into one payload. Text fields are padded with trailing NULs to their widths. SetEPACommandPayload reads them back
    /// at fixed widths of 10, 7, 7, 3 and 7 characters.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload) {
      // The numeric field is encoded by C1Packet.ConvertNumberToString, given the 3-character size
      // and the number of decimal digits in the value.
      payload = payload + C1Packet.ConvertNumberToString(HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE, HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE_MaxParameterSize, HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE.ToString().Length);
      // PadRight only lengthens. The setters keep FCY at 10 characters or fewer, so this slot is
      // always exactly 10 characters wide. For example, "1000" becomes "1000" followed by six NUL
      // characters.
      payload = payload + HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY.PadRight((int)HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
      payload = payload + HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN.PadRight((int)HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
      payload = payload + HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE.PadRight((int)HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
      // A 2-character SFT such as "12" becomes "12" plus one NUL, filling its 3-character slot.
      payload = payload + HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT.PadRight((int)HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
      payload = payload + HUD002Dialog360_BmaFILTER_1_FILTER_1_BW.PadRight((int)HUD002Dialog360_BmaFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
      // ENABLE is encoded the same way as TYPE but with its 6-character size.
      payload = payload + C1Packet.ConvertNumberToString(HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE, HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE_MaxParameterSize, HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE.ToString().Length);
    }

    /// <summary>
    /// Must read fields in exactly the order and widths GetEPACommandPayload writes them. The text
    /// widths 10, 7, 7, 3 and 7 here are literals, not the MaxParameterSize properties, so both
    /// need changing together.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload) {
      // A single cursor moves through the payload. It is passed by reference to the number
      // converter, so text reads start wherever that call leaves it.
      int offset = 0;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE_MaxParameterSize));
      // Trim removes NUL padding from both ends, so "1000" plus six NULs comes back as "1000". A
      // payload shorter than the next slot makes Substring throw ArgumentOutOfRangeException.
      HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY = payload.Substring(offset, 10).Trim('\0');
      offset = offset + 10;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN = payload.Substring(offset, 7).Trim('\0');
      offset = offset + 7;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE = payload.Substring(offset, 7).Trim('\0');
      offset = offset + 7;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT = payload.Substring(offset, 3).Trim('\0');
      offset = offset + 3;
      HUD002Dialog360_BmaFILTER_1_FILTER_1_BW = payload.Substring(offset, 7).Trim('\0');
      offset = offset + 7;
      // The value goes through the ENABLE setter, so any decoded number above 2 is clamped to 2.
      HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Turning notifications off lets a caller do bulk updates, such as SetValues or
    /// SetEPACommandPayload, without raising one event per field.
    /// </summary>
    public virtual void SetSendNotification(bool send = true) {
      _SendNotification = send;
    }

    /// <summary>
    /// Checks the flag again, so subclasses that call this directly are also silenced while
    /// notifications are off. With no subscribers, nothing is raised.
    /// </summary>
    protected virtual void OnPropertyChanged(string name) {
      if(PropertyChanged != null && _SendNotification) {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    /// <summary>
    /// Accepts 0 to 11 inclusive, the same range the setter clamps to.
    /// </summary>
    protected bool IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE(byte hud002dialog360_bmafilter_1_filter_1_type) {
      bool rtn = true;
      if(hud002dialog360_bmafilter_1_filter_1_type < 0 || hud002dialog360_bmafilter_1_filter_1_type > 11) {
        rtn = false;
      } else if(hud002dialog360_bmafilter_1_filter_1_type % 1 != 0 && (UInt32)hud002dialog360_bmafilter_1_filter_1_type != 11) {
        rtn = false;
      }
      return rtn;
    }
    /// <summary>
    /// Null fails. Any string of 0 to 10 characters passes, so the empty default is valid.
    /// </summary>
    protected bool IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_FCY(string hud002dialog360_bmafilter_1_filter_1_fcy) {
      bool rtn = true;
      if(hud002dialog360_bmafilter_1_filter_1_fcy == null || hud002dialog360_bmafilter_1_filter_1_fcy.Length < 0 || hud002dialog360_bmafilter_1_filter_1_fcy.Length > 10) {
        rtn = false;
      }
      return rtn;
    }
    protected bool IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN(string hud002dialog360_bmafilter_1_filter_1_gain) {
      bool rtn = true;
      if(hud002dialog360_bmafilter_1_filter_1_gain == null || hud002dialog360_bmafilter_1_filter_1_gain.Length < 0 || hud002dialog360_bmafilter_1_filter_1_gain.Length > 7) {
        rtn = false;
      }
      return rtn;
    }
    protected bool IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE(string hud002dialog360_bmafilter_1_filter_1_slope) {
      bool rtn = true;
      if(hud002dialog360_bmafilter_1_filter_1_slope == null || hud002dialog360_bmafilter_1_filter_1_slope.Length < 0 || hud002dialog360_bmafilter_1_filter_1_slope.Length > 7) {
        rtn = false;
      }
      return rtn;
    }
    /// <summary>
    /// Allows 0 to 3 characters, matching the 3-character payload slot.
    /// </summary>
    protected bool IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_SFT(string hud002dialog360_bmafilter_1_filter_1_sft) {
      bool rtn = true;
      if(hud002dialog360_bmafilter_1_filter_1_sft == null || hud002dialog360_bmafilter_1_filter_1_sft.Length < 0 || hud002dialog360_bmafilter_1_filter_1_sft.Length > 3) {
        rtn = false;
      }
      return rtn;
    }
    protected bool IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_BW(string hud002dialog360_bmafilter_1_filter_1_bw) {
      bool rtn = true;
      if(hud002dialog360_bmafilter_1_filter_1_bw == null || hud002dialog360_bmafilter_1_filter_1_bw.Length < 0 || hud002dialog360_bmafilter_1_filter_1_bw.Length > 7) {
        rtn = false;
      }
      return rtn;
    }
    /// <summary>
    /// Accepts 0, 1 and 2, the same range the ENABLE setter clamps to.
    /// </summary>
    protected bool IsValidHUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE(byte hud002dialog360_bmafilter_1_filter_1_enable) {
      bool rtn = true;
      if(hud002dialog360_bmafilter_1_filter_1_enable < 0 || hud002dialog360_bmafilter_1_filter_1_enable > 2) {
        rtn = false;
      } else if(hud002dialog360_bmafilter_1_filter_1_enable % 1 != 0 && (UInt32)hud002dialog360_bmafilter_1_filter_1_enable != 2) {
        rtn = false;
      }
      return rtn;
    }
    /// <summary>
    /// Accepts any uint up to 4294967040 inclusive, the same limit the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id) {
      bool rtn = true;
      if(id < 0 || id > 4294967040) {
        rtn = false;
      } else if(id % 1 != 0 && id != 4294967040) {
        rtn = false;
      }
      return rtn;
    }
    /// <summary>
    /// Null fails, and up to 255 characters pass. RmrType uses the same rule.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel) {
      bool rtn = true;
      if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
        rtn = false;
      }
      return rtn;
    }
    protected bool IsValidRmrType(string rmrtype) {
      bool rtn = true;
      if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
        rtn = false;
      }
      return rtn;
    }

    /// <summary>
    /// Holds every field value in one place. Because it is a struct stored in a field, the setters
    /// write its members in place. Sequential layout with Pack 1 only affects how it would be
    /// marshalled.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SHUD002Dialog360_BmaFILTER_1 {
      public byte HUD002Dialog360_BmaFILTER_1_FILTER_1_TYPE;
      public string HUD002Dialog360_BmaFILTER_1_FILTER_1_FCY;
      public string HUD002Dialog360_BmaFILTER_1_FILTER_1_GAIN;
      public string HUD002Dialog360_BmaFILTER_1_FILTER_1_SLOPE;
      public string HUD002Dialog360_BmaFILTER_1_FILTER_1_SFT;
      public string HUD002Dialog360_BmaFILTER_1_FILTER_1_BW;
      public byte HUD002Dialog360_BmaFILTER_1_FILTER_1_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
    /// <summary>
    /// The single store behind all ten public properties. Equals reads it directly rather than
    /// through the getters.
    /// </summary>
    private SHUD002Dialog360_BmaFILTER_1 _HUD002Dialog360_BmaFILTER_1;
  }
}
