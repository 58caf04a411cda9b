/*
 * Holds one record of settings: a small type code, five short text parameters, an enable code, an
 * ID and two free-text labels. All values live in a private struct behind properties whose setters
 * clamp numbers, check ranges or lengths, keep only accepted values and raise PropertyChanged
 * while notifications are on. The record is written out as one config line per parameter under
 * sub-block 12, as a group header, as a single-parameter macro string, or as a fixed-width command
 * payload of 43 characters. SetEPACommandPayload reads that payload back in the same field order.
 * Copying, defaults and payload loading all go through the same setters, so the same rules apply
 * to every path.
 */
namespace DaldaVan {
  using System;
  using System.Collections.Generic;
  using System.Xml.Linq;
  using System.ComponentModel;
  using System.Runtime.InteropServices;

using PelreTix;

  public class CTIMP017ProcessingFILTER_9 : INotifyPropertyChanged {
    /// <summary>
    /// Holds every backing value in one place, so Equals and the setters read and write a single
    /// struct. Sequential layout with Pack=1 keeps the fields in declared order with no padding if
    /// the struct is marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
    struct STIMP017ProcessingFILTER_9 {
      public byte TIMP017ProcessingFILTER_9_FILTER_9_TYPE;
      public string TIMP017ProcessingFILTER_9_FILTER_9_FCY;
      public string TIMP017ProcessingFILTER_9_FILTER_9_GAIN;
      public string TIMP017ProcessingFILTER_9_FILTER_9_SLOPE;
      public string TIMP017ProcessingFILTER_9_FILTER_9_SFT;
      public string TIMP017ProcessingFILTER_9_FILTER_9_BW;
      public byte TIMP017ProcessingFILTER_9_FILTER_9_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
    /// <summary>
    /// The struct is a value-type field, so the setters change its members in place on this
    /// instance.
    /// </summary>
    STIMP017ProcessingFILTER_9 _TIMP017ProcessingFILTER_9;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Starts true. It is read both in each setter and again in OnPropertyChanged, so switching it
    /// off silences every event path in the class.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// The string members start empty rather than null, so getters return empty text whatever an
    /// override of the virtual SetDefaultValues does. SetDefaultValues then runs every setter. Its
    /// events reach no one, because nothing can have subscribed during construction.
    /// </summary>
    public CTIMP017ProcessingFILTER_9() {
      _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_FCY = String.Empty;
      _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_GAIN = String.Empty;
      _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SLOPE = String.Empty;
      _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SFT = String.Empty;
      _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_BW = String.Empty;
      _TIMP017ProcessingFILTER_9.RmrLabel = String.Empty;
      _TIMP017ProcessingFILTER_9.RmrType = String.Empty;
      this.SetDefaultValues();
    }

    /// <summary>
    /// Builds a default instance first and then copies through the setters. The source's values are
    /// clamped and validated again rather than copied raw.
    /// </summary>
    public CTIMP017ProcessingFILTER_9(CTIMP017ProcessingFILTER_9 timp017processingfilter_9) : this() {
      this.SetValues(timp017processingfilter_9);
    }

    ~CTIMP017ProcessingFILTER_9() {
    }

    public byte TIMP017ProcessingFILTER_9_FILTER_9_TYPE {
      get { return _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_TYPE; }
      // Work happens only when the value differs from the stored one. The number is clamped into
      // 0..11, checked and stored. A rejected value leaves the old one in place.
      set {
        if (value != _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_TYPE) {
          byte timp017processingfilter_9_filter_9_type = value;
          // Clamps rather than rejects. For example, setting 200 stores 11, not 200 and not the
          // previous value.
          if (timp017processingfilter_9_filter_9_type > 11) {
            timp017processingfilter_9_filter_9_type = 11;
          }
          if (timp017processingfilter_9_filter_9_type < 0) {
            timp017processingfilter_9_filter_9_type = 0;
          }
          if (IsValidTIMP017ProcessingFILTER_9_FILTER_9_TYPE(timp017processingfilter_9_filter_9_type)) {
            _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_TYPE = timp017processingfilter_9_filter_9_type;
          }
        }
        // Sits outside the change check, so the event is raised even when the value was equal or
        // was rejected.
        if (_SendNotification) {
          OnPropertyChanged("TIMP017ProcessingFILTER_9_FILTER_9_TYPE");
        }
      }
    }

    public string TIMP017ProcessingFILTER_9_FILTER_9_FCY {
      get { return _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_FCY; }
      // A null value, or one longer than 10 characters, fails validation and is dropped without
      // error. The old text stays, but the event below still fires. The 10-character limit matches
      // the FCY payload width, so padding in GetEPACommandPayload never has to cut text.
      set {
        if (value != _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_FCY) {
          string timp017processingfilter_9_filter_9_fcy = value;
          if (IsValidTIMP017ProcessingFILTER_9_FILTER_9_FCY(timp017processingfilter_9_filter_9_fcy)) {
            _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_FCY = timp017processingfilter_9_filter_9_fcy;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("TIMP017ProcessingFILTER_9_FILTER_9_FCY");
        }
      }
    }

    public string TIMP017ProcessingFILTER_9_FILTER_9_GAIN {
      get { return _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_GAIN; }
      // The limit here is 7 characters, the GAIN payload width. An 8-character value leaves the
      // previous gain unchanged.
      set {
        if (value != _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_GAIN) {
          string timp017processingfilter_9_filter_9_gain = value;
          if (IsValidTIMP017ProcessingFILTER_9_FILTER_9_GAIN(timp017processingfilter_9_filter_9_gain)) {
            _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_GAIN = timp017processingfilter_9_filter_9_gain;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("TIMP017ProcessingFILTER_9_FILTER_9_GAIN");
        }
      }
    }

    public string TIMP017ProcessingFILTER_9_FILTER_9_SLOPE {
      get { return _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SLOPE; }
      // The limit here is 7 characters, the SLOPE payload width. Longer or null values are dropped
      // silently.
      set {
        if (value != _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SLOPE) {
          string timp017processingfilter_9_filter_9_slope = value;
          if (IsValidTIMP017ProcessingFILTER_9_FILTER_9_SLOPE(timp017processingfilter_9_filter_9_slope)) {
            _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SLOPE = timp017processingfilter_9_filter_9_slope;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("TIMP017ProcessingFILTER_9_FILTER_9_SLOPE");
        }
      }
    }

    public string TIMP017ProcessingFILTER_9_FILTER_9_SFT {
      get { return _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SFT; }
      // The limit here is 3 characters, the SFT payload width. For example, "1234" is rejected and
      // the old value kept.
      set {
        if (value != _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SFT) {
          string timp017processingfilter_9_filter_9_sft = value;
          if (IsValidTIMP017ProcessingFILTER_9_FILTER_9_SFT(timp017processingfilter_9_filter_9_sft)) {
            _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SFT = timp017processingfilter_9_filter_9_sft;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("TIMP017ProcessingFILTER_9_FILTER_9_SFT");
        }
      }
    }

    public string TIMP017ProcessingFILTER_9_FILTER_9_BW {
      get { return _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_BW; }
      // The limit here is 7 characters, the BW payload width. This is the last string field read
      // back by SetEPACommandPayload.
      set {
        if (value != _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_BW) {
          string timp017processingfilter_9_filter_9_bw = value;
          if (IsValidTIMP017ProcessingFILTER_9_FILTER_9_BW(timp017processingfilter_9_filter_9_bw)) {
            _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_BW = timp017processingfilter_9_filter_9_bw;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("TIMP017ProcessingFILTER_9_FILTER_9_BW");
        }
      }
    }

    public byte TIMP017ProcessingFILTER_9_FILTER_9_ENABLE {
      get { return _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_ENABLE; }
      // Clamps into 0..2 before validation. For example, setting 5 stores 2.
      set {
        if (value != _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_ENABLE) {
          byte timp017processingfilter_9_filter_9_enable = value;
          if (timp017processingfilter_9_filter_9_enable > 2) {
            timp017processingfilter_9_filter_9_enable = 2;
          }
          if (timp017processingfilter_9_filter_9_enable < 0) {
            timp017processingfilter_9_filter_9_enable = 0;
          }
          if (IsValidTIMP017ProcessingFILTER_9_FILTER_9_ENABLE(timp017processingfilter_9_filter_9_enable)) {
            _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_ENABLE = timp017processingfilter_9_filter_9_enable;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("TIMP017ProcessingFILTER_9_FILTER_9_ENABLE");
        }
      }
    }

    public uint ID {
      get { return _TIMP017ProcessingFILTER_9.ID; }
      // Values above 4294967040 are stored as 4294967040. For example, uint.MaxValue becomes
      // 4294967040. The ID is not part of the command payload but begins every config line and the
      // group string.
      set {
        if (value != _TIMP017ProcessingFILTER_9.ID) {
          uint id = value;
          if (id > 4294967040) {
            id = 4294967040;
          }
          if (id < 0) {
            id = 0;
          }
          if (IsValidID(id)) {
            _TIMP017ProcessingFILTER_9.ID = id;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("ID");
        }
      }
    }

    public string RmrLabel {
      get { return _TIMP017ProcessingFILTER_9.RmrLabel; }
      // Accepts up to 255 characters, and rejects null or longer text silently. This label is not
      // written into any config, macro or payload output in this class.
      set {
        if (value != _TIMP017ProcessingFILTER_9.RmrLabel) {
          string rmrlabel = value;
          if (IsValidRmrLabel(rmrlabel)) {
            _TIMP017ProcessingFILTER_9.RmrLabel = rmrlabel;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    public string RmrType {
      get { return _TIMP017ProcessingFILTER_9.RmrType; }
      // Same 255-character rule as RmrLabel. This value is likewise not written into any of this
      // class's output strings.
      set {
        if (value != _TIMP017ProcessingFILTER_9.RmrType) {
          string rmrtype = value;
          if (IsValidRmrType(rmrtype)) {
            _TIMP017ProcessingFILTER_9.RmrType = rmrtype;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("RmrType");
        }
      }
    }

    /// <summary>
    /// The parameter numbers 1 to 7 here are the same numbers written into config lines and matched
    /// in GetEPAMacroString. Changing one means changing all three places.
    /// </summary>
    public static uint TIMP017ProcessingFILTER_9_FILTER_9_TYPE_ParameterNumber {
      get { return 1;}
    }

    /// <summary>
    /// Each MaxParameterSize is a field's width in the command payload. GetEPAPayloadLength sums
    /// them. The string widths are also repeated as literals in SetEPACommandPayload's Substring
    /// calls, so the literals and these getters must change together.
    /// </summary>
    public static uint TIMP017ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize {
      get { return 3;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_TYPE_PropertyID {
      get { return 1050;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_FCY_ParameterNumber {
      get { return 2;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize {
      get { return 10;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_FCY_PropertyID {
      get { return 1051;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_GAIN_ParameterNumber {
      get { return 3;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize {
      get { return 7;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_GAIN_PropertyID {
      get { return 1052;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_SLOPE_ParameterNumber {
      get { return 4;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize {
      get { return 7;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_SLOPE_PropertyID {
      get { return 1053;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_SFT_ParameterNumber {
      get { return 5;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize {
      get { return 3;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_SFT_PropertyID {
      get { return 1054;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_BW_ParameterNumber {
      get { return 6;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_BW_MaxParameterSize {
      get { return 7;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_BW_PropertyID {
      get { return 1055;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_ENABLE_ParameterNumber {
      get { return 7;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize {
      get { return 6;}
    }

    public static uint TIMP017ProcessingFILTER_9_FILTER_9_ENABLE_PropertyID {
      get { return 1056;}
    }

    /// <summary>
    /// ID and the two label fields have parameter number 0 and width 0. They have no slot in the
    /// numbered config lines or the payload, and ID adds nothing to the payload length.
    /// </summary>
    public static uint ID_ParameterNumber {
      get { return 0;}
    }

    public static uint ID_MaxParameterSize {
      get { return 0;}
    }

    public static uint ID_PropertyID {
      get { return 5480;}
    }

    public static uint RmrLabel_ParameterNumber {
      get { return 0;}
    }

    public static uint RmrLabel_MaxParameterSize {
      get { return 0;}
    }

    public static uint RmrLabel_PropertyID {
      get { return 65538;}
    }

    public static uint RmrType_ParameterNumber {
      get { return 0;}
    }

    public static uint RmrType_MaxParameterSize {
      get { return 0;}
    }

    public static uint RmrType_PropertyID {
      get { return 65539;}
    }

    /// <summary>
    /// Resets through the setters, so with notifications on each of the ten properties raises
    /// PropertyChanged. This happens even for TYPE, ENABLE and ID, whose stored 0 is already equal.
    /// </summary>
    public virtual void SetDefaultValues() {
      TIMP017ProcessingFILTER_9_FILTER_9_TYPE = 0;
      TIMP017ProcessingFILTER_9_FILTER_9_FCY = "";
      TIMP017ProcessingFILTER_9_FILTER_9_GAIN = "";
      TIMP017ProcessingFILTER_9_FILTER_9_SLOPE = "";
      TIMP017ProcessingFILTER_9_FILTER_9_SFT = "";
      TIMP017ProcessingFILTER_9_FILTER_9_BW = "";
      TIMP017ProcessingFILTER_9_FILTER_9_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Assigns in declaration order through the setters, so each value is clamped and validated and
    /// an event fires per property. A null argument throws NullReferenceException on the first
    /// read.
    /// </summary>
    public void SetValues(CTIMP017ProcessingFILTER_9 timp017processingfilter_9) {
      TIMP017ProcessingFILTER_9_FILTER_9_TYPE = timp017processingfilter_9.TIMP017ProcessingFILTER_9_FILTER_9_TYPE;
      TIMP017ProcessingFILTER_9_FILTER_9_FCY = timp017processingfilter_9.TIMP017ProcessingFILTER_9_FILTER_9_FCY;
      TIMP017ProcessingFILTER_9_FILTER_9_GAIN = timp017processingfilter_9.TIMP017ProcessingFILTER_9_FILTER_9_GAIN;
      TIMP017ProcessingFILTER_9_FILTER_9_SLOPE = timp017processingfilter_9.TIMP017ProcessingFILTER_9_FILTER_9_SLOPE;
      TIMP017ProcessingFILTER_9_FILTER_9_SFT = timp017processingfilter_9.TIMP017ProcessingFILTER_9_FILTER_9_SFT;
      TIMP017ProcessingFILTER_9_FILTER_9_BW = timp017processingfilter_9.TIMP017ProcessingFILTER_9_FILTER_9_BW;
      TIMP017ProcessingFILTER_9_FILTER_9_ENABLE = timp017processingfilter_9.TIMP017ProcessingFILTER_9_FILTER_9_ENABLE;
      ID = timp017processingfilter_9.ID;
      RmrLabel = timp017processingfilter_9.RmrLabel;
      RmrType = timp017processingfilter_9.RmrType;
    }

    /// <summary>
    /// Compares all ten backing fields directly, not the properties. Strings use ordinal value
    /// equality. A null or differently typed argument fails the is check and returns false.
    /// </summary>
    public override bool Equals(Object other) {
      return
        ((other is CTIMP017ProcessingFILTER_9) && _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_TYPE == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_TYPE
        && _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_FCY == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_FCY
        && _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_GAIN == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_GAIN
        && _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SLOPE == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SLOPE
        && _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SFT == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SFT
        && _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_BW == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_BW
        && _TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_ENABLE == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_ENABLE
        && _TIMP017ProcessingFILTER_9.ID == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.ID
        && _TIMP017ProcessingFILTER_9.RmrLabel == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.RmrLabel
        && _TIMP017ProcessingFILTER_9.RmrType == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.RmrType
      );
    }

    public override int GetHashCode() {
      return base.GetHashCode();
    }

    public virtual bool IsValid() {
      return
        IsValidTIMP017ProcessingFILTER_9_FILTER_9_TYPE(_TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_TYPE) ||
        IsValidTIMP017ProcessingFILTER_9_FILTER_9_FCY(_TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_FCY) ||
        IsValidTIMP017ProcessingFILTER_9_FILTER_9_GAIN(_TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_GAIN) ||
        IsValidTIMP017ProcessingFILTER_9_FILTER_9_SLOPE(_TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SLOPE) ||
        IsValidTIMP017ProcessingFILTER_9_FILTER_9_SFT(_TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_SFT) ||
        IsValidTIMP017ProcessingFILTER_9_FILTER_9_BW(_TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_BW) ||
        IsValidTIMP017ProcessingFILTER_9_FILTER_9_ENABLE(_TIMP017ProcessingFILTER_9.TIMP017ProcessingFILTER_9_FILTER_9_ENABLE) ||
        IsValidID(_TIMP017ProcessingFILTER_9.ID) ||
        IsValidRmrLabel(_TIMP017ProcessingFILTER_9.RmrLabel) ||
        IsValidRmrType(_TIMP017ProcessingFILTER_9.RmrType)
      ;
    }

    /// <summary>
    /// Builds the shared prefix "12,&lt;ID&gt;," and delegates. For example, ID 5 gives the prefix
    /// "12,5,".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString) {
      string configBeginning = string.Format("{0},{1},", (UInt16) 12, ID);
      this.GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends seven CRLF-terminated lines to whatever configString already holds, one per
    /// parameter number 1 to 7. With prefix "12,5," and FCY "1000", the second line reads
    /// "12,5,12,2,1000". Pass an empty string to get only this record.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)1, TIMP017ProcessingFILTER_9_FILTER_9_TYPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)2, TIMP017ProcessingFILTER_9_FILTER_9_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)3, TIMP017ProcessingFILTER_9_FILTER_9_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)4, TIMP017ProcessingFILTER_9_FILTER_9_SLOPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)5, TIMP017ProcessingFILTER_9_FILTER_9_SFT);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)6, TIMP017ProcessingFILTER_9_FILTER_9_BW);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)7, TIMP017ProcessingFILTER_9_FILTER_9_ENABLE);
    }

    /// <summary>
    /// Unlike GetEPAConfigString, this overwrites configString rather than appending, and has no
    /// trailing comma. ID 5 gives "12,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString) {
      configString = string.Format("{0},{1}", (UInt16) 12, ID);
    }

    /// <summary>
    /// Clears the output first. For sub-block 12 and a parameter number 1 to 7, it writes
    /// "prefix,value". For example, prefix "P", parameter 3 and gain "2.5" give "P,2.5".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
      macrostring = string.Empty;
      string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      // Any other sub-block returns here, leaving macrostring empty, as does an unknown parameter
      // number in the default branch.
      if (subBlockNumber != 12) {
        return;
      }
      switch (parameterNumber) {
        case 1:
          macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_9_FILTER_9_TYPE);
          return;
        case 2:
          macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_9_FILTER_9_FCY);
          return;
        case 3:
          macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_9_FILTER_9_GAIN);
          return;
        case 4:
          macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_9_FILTER_9_SLOPE);
          return;
        case 5:
          macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_9_FILTER_9_SFT);
          return;
        case 6:
          macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_9_FILTER_9_BW);
          return;
        case 7:
          macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_9_FILTER_9_ENABLE);
          return;
        default:
          return;
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength) {
      // Adds the declared widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. It overwrites payloadLength
      // with "43". The label fields are not included.
      uint value = TIMP017ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize + TIMP017ProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize + TIMP017ProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize + TIMP017ProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize + TIMP017ProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize + TIMP017ProcessingFILTER_9_FILTER_9_BW_MaxParameterSize + TIMP017ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", value);
    }

    public virtual void GetEPACommandPayload(ref string payload) {
          // Appends to the caller's payload in the order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE.
          // The last argument is the digit count of the value as text; for example, a type of 11
          // passes 2, and a type of 7 passes 1.
          payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_9_FILTER_9_TYPE, TIMP017ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_9_FILTER_9_TYPE.ToString().Length);
    // String fields are padded with NULs to their maximum widths, the fixed widths
    // SetEPACommandPayload reads them at, so the payload has the length GetEPAPayloadLength
    // reports and later offsets line up.
    payload += TIMP017ProcessingFILTER_9_FILTER_9_FCY.PadRight((int)TIMP017ProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize, '\0');
    payload += TIMP017ProcessingFILTER_9_FILTER_9_GAIN.PadRight((int)TIMP017ProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize, '\0');
    payload += TIMP017ProcessingFILTER_9_FILTER_9_SLOPE.PadRight((int)TIMP017ProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize, '\0');
    payload += TIMP017ProcessingFILTER_9_FILTER_9_SFT.PadRight((int)TIMP017ProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize, '\0');
    payload += TIMP017ProcessingFILTER_9_FILTER_9_BW.PadRight((int)TIMP017ProcessingFILTER_9_FILTER_9_BW_MaxParameterSize, '\0');
    payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_9_FILTER_9_ENABLE, TIMP017ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_9_FILTER_9_ENABLE.ToString().Length);
    }

    /// <summary>
    /// Reads fields at fixed offsets that advance with startAt. If the type read leaves startAt at
    /// 3, FCY spans 3–12, GAIN 13–19, SLOPE 20–26, SFT 27–29 and BW 30–36, and ENABLE is read from
    /// 37. Every value passes through its setter, so clamping, validation and events apply.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload) {
      int startAt = 0;
      TIMP017ProcessingFILTER_9_FILTER_9_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startAt, TIMP017ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize));
      // Substring throws ArgumentOutOfRangeException if the payload ends before the slice does.
      // Trim('\0') strips the padding NULs from both ends only.
      TIMP017ProcessingFILTER_9_FILTER_9_FCY = payload.Substring(startAt, 10).Trim('\0');
      startAt += 10;
      TIMP017ProcessingFILTER_9_FILTER_9_GAIN = payload.Substring(startAt, 7).Trim('\0');
      startAt += 7;
      TIMP017ProcessingFILTER_9_FILTER_9_SLOPE = payload.Substring(startAt, 7).Trim('\0');
      startAt += 7;
      TIMP017ProcessingFILTER_9_FILTER_9_SFT = payload.Substring(startAt, 3).Trim('\0');
      startAt += 3;
      TIMP017ProcessingFILTER_9_FILTER_9_BW = payload.Substring(startAt, 7).Trim('\0');
      startAt += 7;
      // startAt must already point past the bandwidth slice when this runs. The enable field is
      // the last one read, so fields are read in the same order GetEPACommandPayload writes
      // them.
      TIMP017ProcessingFILTER_9_FILTER_9_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startAt, TIMP017ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize));
    }

    /// <summary>
    /// Turning this off suppresses events both in the setters and in OnPropertyChanged, which is
    /// useful during bulk loads such as SetEPACommandPayload.
    /// </summary>
    public virtual void SetSendNotification(bool send = true) {
      _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0 through 11, the same range the setter clamps to.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_9_FILTER_9_TYPE(byte timp017processingfilter_9_filter_9_type) {
      bool isValid = true;
      if (timp017processingfilter_9_filter_9_type < 0 || timp017processingfilter_9_filter_9_type > 11) {
        isValid=false;
      }
      else if ((timp017processingfilter_9_filter_9_type % 1 != 0) && (timp017processingfilter_9_filter_9_type != 11)) {
        isValid = false;
      }
      return isValid;
    }

    /// <summary>
    /// Accepts any non-null text up to 10 characters, including the empty string that
    /// SetDefaultValues assigns.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_9_FILTER_9_FCY(string timp017processingfilter_9_filter_9_fcy) {
      bool isValid = true;
      if (timp017processingfilter_9_filter_9_fcy == null || timp017processingfilter_9_filter_9_fcy.Length < 0 || timp017processingfilter_9_filter_9_fcy.Length > 10) {
        isValid=false;
      }
      return isValid;
    }

    /// <summary>
    /// Accepts non-null text of up to 7 characters, so an empty gain is valid.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_9_FILTER_9_GAIN(string timp017processingfilter_9_filter_9_gain) {
      bool isValid = true;
      if (timp017processingfilter_9_filter_9_gain == null || timp017processingfilter_9_filter_9_gain.Length < 0 || timp017processingfilter_9_filter_9_gain.Length > 7) {
        isValid=false;
      }
      return isValid;
    }

    protected bool IsValidTIMP017ProcessingFILTER_9_FILTER_9_SLOPE(string timp017processingfilter_9_filter_9_slope) {
      bool isValid = true;
      if (timp017processingfilter_9_filter_9_slope == null || timp017processingfilter_9_filter_9_slope.Length < 0 || timp017processingfilter_9_filter_9_slope.Length > 7) {
        isValid=false;
      }
      return isValid;
    }

    /// <summary>
    /// Accepts non-null text of up to 3 characters.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_9_FILTER_9_SFT(string timp017processingfilter_9_filter_9_sft) {
      bool isValid = true;
      if (timp017processingfilter_9_filter_9_sft == null || timp017processingfilter_9_filter_9_sft.Length < 0 || timp017processingfilter_9_filter_9_sft.Length > 3) {
        isValid=false;
      }
      return isValid;
    }

    protected bool IsValidTIMP017ProcessingFILTER_9_FILTER_9_BW(string timp017processingfilter_9_filter_9_bw) {
      bool isValid = true;
      if (timp017processingfilter_9_filter_9_bw == null || timp017processingfilter_9_filter_9_bw.Length < 0 || timp017processingfilter_9_filter_9_bw.Length > 7) {
        isValid=false;
      }
      return isValid;
    }

    /// <summary>
    /// Accepts 0 through 2, the same range the ENABLE setter clamps to.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_9_FILTER_9_ENABLE(byte timp017processingfilter_9_filter_9_enable) {
      bool isValid = true;
      if (timp017processingfilter_9_filter_9_enable < 0 || timp017processingfilter_9_filter_9_enable > 2) {
        isValid=false;
      }
      else if ((timp017processingfilter_9_filter_9_enable % 1 != 0) && (timp017processingfilter_9_filter_9_enable != 2)) {
        isValid = false;
      }
      return isValid;
    }

    /// <summary>
    /// Accepts 0 through 4294967040, matching the ID setter's clamp.
    /// </summary>
    protected bool IsValidID(uint id) {
      bool isValid = true;
      if (id < 0 || id > 4294967040) {
        isValid=false;
      }
      else if ((id % 1 != 0) && (id != 4294967040)) {
        isValid = false;
      }
      return isValid;
    }

    /// <summary>
    /// Accepts non-null text up to 255 characters. RmrType uses the same rule below.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel) {
      bool isValid = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
        isValid=false;
      }
      return isValid;
    }

    protected bool IsValidRmrType(string rmrtype) {
      bool isValid = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
        isValid=false;
      }
      return isValid;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Copies the delegate to a local first, so a handler removed on another thread between the
    /// null check and the call cannot make the call fail.
    /// </summary>
    protected virtual void OnPropertyChanged(string name) {
      PropertyChangedEventHandler handler = PropertyChanged;
      if (handler != null && _SendNotification) {
        handler(this, new PropertyChangedEventArgs(name));
      }
    }
  }
}
