/*
 * Holds one block of six numbered parameters (a gain, two byte settings limited to 0–2, a max and
 * a min gain, and a label) plus an ID and two Rmr strings, all kept in one private struct and
 * exposed through properties whose setters clamp, validate and raise PropertyChanged. The
 * constructor seeds defaults through those same setters, and SetValues and SetEPACommandPayload
 * also write through them, so every load path applies the same clamping and rejection. The static
 * ParameterNumber, MaxParameterSize and PropertyID getters tie each field to its slot in the text
 * produced by GetEPAConfigString, GetEPAMacroString and GetEPACommandPayload. One shared
 * _SendNotification flag, set by SetSendNotification, gates every change event.
 */
namespace EPATimpProtocol_V8
{
  using System;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;
  using System.Collections.Generic;
  using System.ComponentModel;
  using PelreTix;

  /// <summary>
  /// Implements INotifyPropertyChanged so bound views learn of each property assignment; the event
  /// name passed is always the property's own name.
  /// </summary>
  public class CHUD001CTH_Beamforming_SpeakerLEVEL : INotifyPropertyChanged
  {
    #region Constructor, Destructor

    /// <summary>
    /// Builds an instance whose fields already hold the defaults from SetDefaultValues, with
    /// _SendNotification still at its initial true.
    /// </summary>
    public CHUD001CTH_Beamforming_SpeakerLEVEL()
    {
      // The three strings start empty rather than null, so they are non-null even when a subclass
      // override of the virtual SetDefaultValues does not assign them.
      _HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL = String.Empty;
      _HUD001CTH_Beamforming_SpeakerLEVEL.RmrLabel = String.Empty;
      _HUD001CTH_Beamforming_SpeakerLEVEL.RmrType = String.Empty;

      // SetDefaultValues is virtual and called here, so an override runs before any derived
      // constructor body has executed.
      SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first so every field has a valid default, then copies the
    /// source through the setters; a null source throws NullReferenceException inside SetValues.
    /// </summary>
    public CHUD001CTH_Beamforming_SpeakerLEVEL(CHUD001CTH_Beamforming_SpeakerLEVEL hud001cth_beamforming_speakerlevel) : this()
    {
      SetValues(hud001cth_beamforming_speakerlevel);
    }

    ~CHUD001CTH_Beamforming_SpeakerLEVEL()
    {
    }

    #endregion Constructor, Destructor

    #region Mandatory public Members

    // HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN
    public Decimal HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN
    {
      get { return this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN; }
      // An assignment equal to the stored value does nothing but notify. Otherwise the value is
      // clamped to -65..20 and then must also lie on a 0.5 step; a value that fails the step check
      // is silently dropped and the previous gain stays.
      set
      {
        if (value != this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN)
        {
          Decimal validValue = value;

          // Example: assigning 30 clamps to 20, which passes the step check and is stored;
          // assigning 12.3 stays 12.3, fails the step check (12300 % 500 = 300) and is ignored.
          if (value > 20000.0M/1000.0M)
            validValue = 20000.0M/1000.0M;

          if (value < -65000.0M/1000.0M)
            validValue = -65000.0M/1000.0M;

          // The value stored is the clamped input itself, not the rounded copy the check works
          // with.
          if (IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN(validValue))
            this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN = validValue;
        }

        // Fires even when the value was unchanged or rejected, so listeners cannot infer from the
        // event alone that the stored value moved.
        if (this._SendNotification)
          OnPropertyChanged("HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN");
      }
    }

    // HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE
    public byte HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE
    {
      get { return this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE; }
      // Values above 2 are clamped to 2, so any byte ends up as 0, 1 or 2 and always passes its
      // check.
      set
      {
        if (value != this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE)
        {
          byte validValue = value;

          if (value > 2)
            validValue = 2;

          if (value < 0)
            validValue = 0;

          if (IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE(validValue))
            this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE = validValue;
        }

        if (this._SendNotification)
          OnPropertyChanged("HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE");
      }
    }

    // HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY
    public byte HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY
    {
      get { return this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY; }
      // Same rules as the mute setter: any byte above 2 becomes 2 and is stored.
      set
      {
        if (value != this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY)
        {
          byte validValue = value;

          if (value > 2)
            validValue = 2;

          if (value < 0)
            validValue = 0;

          if (IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(validValue))
            this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = validValue;
        }

        if (this._SendNotification)
          OnPropertyChanged("HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY");
      }
    }

    // HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN
    public Decimal HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN
    {
      get { return this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN; }
      // Uses the same -65..20 range and 0.5 step as the gain; the setter checks this value on its
      // own and does not compare it with the min gain or the current gain.
      set
      {
        if (value != this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN)
        {
          Decimal validValue = value;

          if (value > 20000.0M/1000.0M)
            validValue = 20000.0M/1000.0M;

          if (value < -65000.0M/1000.0M)
            validValue = -65000.0M/1000.0M;

          if (IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(validValue))
            this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = validValue;
        }

        if (this._SendNotification)
          OnPropertyChanged("HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN");
      }
    }

    // HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN
    public Decimal HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN
    {
      get { return this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN; }
      // Same clamp and step rules as the max gain, checked independently of it.
      set
      {
        if (value != this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN)
        {
          Decimal validValue = value;

          if (value > 20000.0M/1000.0M)
            validValue = 20000.0M/1000.0M;

          if (value < -65000.0M/1000.0M)
            validValue = -65000.0M/1000.0M;

          if (IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(validValue))
            this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = validValue;
        }

        if (this._SendNotification)
          OnPropertyChanged("HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN");
      }
    }

    // HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL
    public string HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL
    {
      get { return this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL; }
      // No clamping for text: a null label or one longer than 129 characters fails the check and
      // the old label is kept. The 129 limit equals the label's MaxParameterSize, so an accepted
      // label always fits its payload field.
      set
      {
        if (value != this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL)
        {
          string validValue = value;   

          if (IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL(validValue))
            this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL = validValue;
        }

        if (this._SendNotification)
          OnPropertyChanged("HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL");
      }
    }

    // ID
    public UInt32 ID
    {
      get { return this._HUD001CTH_Beamforming_SpeakerLEVEL.ID; }
      // Values above 4294967040 are clamped to 4294967040 and then pass the check, so every
      // assignment that differs from the stored ID is stored in some form.
      set
      {
        if (value != this._HUD001CTH_Beamforming_SpeakerLEVEL.ID)
        {
          UInt32 validValue = value;

          if (value > 4294967040)
            validValue = 4294967040;

          if (value < 0)
            validValue = 0;

          if (IsValidID(validValue))
            this._HUD001CTH_Beamforming_SpeakerLEVEL.ID = validValue;
        }

        if (this._SendNotification)
          OnPropertyChanged("ID");
      }
    }

    // RmrLabel
    public string RmrLabel
    {
      get { return this._HUD001CTH_Beamforming_SpeakerLEVEL.RmrLabel; }
      // A null string or one longer than 255 characters is rejected and the previous text kept;
      // the empty string is accepted.
      set
      {
        if (value != this._HUD001CTH_Beamforming_SpeakerLEVEL.RmrLabel)
        {
          string validValue = value;   

          if (IsValidRmrLabel(validValue))
            this._HUD001CTH_Beamforming_SpeakerLEVEL.RmrLabel = validValue; 
        }

        if (this._SendNotification)
          OnPropertyChanged("RmrLabel");
      }
    }

    // RmrType
    public string RmrType
    {
      get { return this._HUD001CTH_Beamforming_SpeakerLEVEL.RmrType; }
      // Same 255-character and non-null rule as RmrLabel.
      set
      {
        if (value != this._HUD001CTH_Beamforming_SpeakerLEVEL.RmrType)
        {
          string validValue = value;   

          if (IsValidRmrType(validValue))
            this._HUD001CTH_Beamforming_SpeakerLEVEL.RmrType = validValue; 
        }

        if (this._SendNotification)
          OnPropertyChanged("RmrType");
      }
    }
    #endregion Mandatory public Members

    #region Specific Property Number

    /// <summary>
    /// For the six block parameters, ParameterNumber is the index written into config and macro
    /// strings and matches the trailing numbers on the struct fields; MaxParameterSize is the fixed
    /// width of that field in the command payload.
    /// </summary>
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN_PropertyID { get { return 0x00001031; } }

    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE_PropertyID { get { return 0x00001032; } }

    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_ParameterNumber { get { return 3; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize { get { return 3; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_PropertyID { get { return 0x00001033; } }

    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 4; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 0x00001034; } }

    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 5; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 0x00001035; } }

    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL_ParameterNumber { get { return 6; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
    public static UInt32 HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL_PropertyID { get { return 0x00001036; } }

    /// <summary>
    /// ID, RmrLabel and RmrType carry parameter number 0 and size 0: they have no config line or
    /// macro case, and ID adds 0 to the payload length.
    /// </summary>
    public static UInt32 ID_ParameterNumber { get { return 0; } }
    public static UInt32 ID_MaxParameterSize { get { return 0; } }
    public static UInt32 ID_PropertyID { get { return 0x00001568; } }

    public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
    public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
    public static UInt32 RmrLabel_PropertyID { get { return 0x00010002; } }

    public static UInt32 RmrType_ParameterNumber { get { return 0; } }
    public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
    public static UInt32 RmrType_PropertyID { get { return 0x00010003; } }

    #endregion Specific Property Number

    #region Methods

    /// <summary>
    /// Assigns through the properties, so each default passes the same clamping and checks and
    /// raises PropertyChanged while notifications are enabled. Calling it later resets a live
    /// instance, including its ID and both Rmr strings.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN = 0.0M;

      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE = 0;

      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = 0;

      // The max and min gain defaults are the two ends of the allowed gain range.
      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = 20.0M;

      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = -65.0M;

      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL = "";

      ID = 0;

      RmrLabel = "";

      RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters in parameter order, so each copy raises its own
    /// event unless notifications are off. Values read from another instance have already passed
    /// the same checks, so they are normally all accepted.
    /// </summary>
    public void SetValues(CHUD001CTH_Beamforming_SpeakerLEVEL hud001cth_beamforming_speakerlevel)
    {
      this.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN = hud001cth_beamforming_speakerlevel.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN;
      this.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE = hud001cth_beamforming_speakerlevel.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE;
      this.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = hud001cth_beamforming_speakerlevel.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;
      this.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = hud001cth_beamforming_speakerlevel.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;
      this.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = hud001cth_beamforming_speakerlevel.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;
      this.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL = hud001cth_beamforming_speakerlevel.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL;
      this.ID = hud001cth_beamforming_speakerlevel.ID;
      this.RmrLabel = hud001cth_beamforming_speakerlevel.RmrLabel;
      this.RmrType = hud001cth_beamforming_speakerlevel.RmrType;
    }

    /// <summary>
    /// Compares the raw struct fields of both objects; decimal equality ignores scale (20.0 equals
    /// 20.00) and string equality is ordinal. A null or differently typed argument yields false.
    /// </summary>
    public override Boolean Equals(object other)
    {
      Boolean Equals_ = other is CHUD001CTH_Beamforming_SpeakerLEVEL;

      // The cast only runs when the type test above succeeded, because && stops at the first
      // false.
      Equals_ = Equals_ && this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN == ((CHUD001CTH_Beamforming_SpeakerLEVEL)other)._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN;
      Equals_ = Equals_ && this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE == ((CHUD001CTH_Beamforming_SpeakerLEVEL)other)._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE;
      Equals_ = Equals_ && this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY == ((CHUD001CTH_Beamforming_SpeakerLEVEL)other)._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;
      Equals_ = Equals_ && this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN == ((CHUD001CTH_Beamforming_SpeakerLEVEL)other)._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;
      Equals_ = Equals_ && this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN == ((CHUD001CTH_Beamforming_SpeakerLEVEL)other)._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;
      Equals_ = Equals_ && this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL == ((CHUD001CTH_Beamforming_SpeakerLEVEL)other)._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL;
      Equals_ = Equals_ && this._HUD001CTH_Beamforming_SpeakerLEVEL.ID == ((CHUD001CTH_Beamforming_SpeakerLEVEL)other)._HUD001CTH_Beamforming_SpeakerLEVEL.ID;
      Equals_ = Equals_ && this._HUD001CTH_Beamforming_SpeakerLEVEL.RmrLabel == ((CHUD001CTH_Beamforming_SpeakerLEVEL)other)._HUD001CTH_Beamforming_SpeakerLEVEL.RmrLabel;
      Equals_ = Equals_ && this._HUD001CTH_Beamforming_SpeakerLEVEL.RmrType == ((CHUD001CTH_Beamforming_SpeakerLEVEL)other)._HUD001CTH_Beamforming_SpeakerLEVEL.RmrType;

      return Equals_;
    }

    public override Int32 GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Starts from false and combines with ||, so the result is true when at least one stored field
    /// passes its check, and evaluation stops at the first one that does.
    /// </summary>
    public virtual Boolean IsValid()
    {
      Boolean valid = false;
      valid = valid || IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN(this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN);
      valid = valid || IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE(this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE);
      valid = valid || IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY);
      valid = valid || IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN);
      valid = valid || IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN);
      valid = valid || IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL(this._HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL);
      valid = valid || IsValidID(this._HUD001CTH_Beamforming_SpeakerLEVEL.ID);
      valid = valid || IsValidRmrLabel(this._HUD001CTH_Beamforming_SpeakerLEVEL.RmrLabel);
      valid = valid || IsValidRmrType(this._HUD001CTH_Beamforming_SpeakerLEVEL.RmrType);

      return valid;
    }

    /// <summary>
    /// Appends to configString rather than replacing it; a null string acts as empty under
    /// concatenation.
    /// </summary>
    public virtual void GetEPAConfigString(ref String configString)
    {
      // The prefix is "1,<ID>," and is handed to the overload that writes one line per block
      // parameter.
      string epaConfigString = String.Format("{0},{1},", (UInt16)1, ID);
      GetEPAConfigString(epaConfigString, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref String configString)
    {
      // Each line is prefix, then 1, then the parameter number, then the value, ending in CR LF.
      // With ID 7 and gain -3.5, the first line reads 1,7,1,1,-3.5; numbers are formatted with the
      // current culture and the label is written as-is.
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)3, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)4, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)5, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)6, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL);
    }

    /// <summary>
    /// Replaces configString instead of appending, and unlike the config prefix it has no trailing
    /// comma: ID 7 gives "1,7".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref String configString)
    {
      configString = String.Format("{0},{1}", (UInt16)1, ID);
    }

    /// <summary>
    /// Produces "prefix,value" for one parameter chosen by sub-block and parameter number. Example:
    /// prefix M, sub-block 1, parameter 2 with mute 1 gives "M,1".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
    {
      // Cleared first, so any sub-block other than 1 or a parameter number outside 1..6 leaves the
      // caller with an empty string.
      macrostring = String.Empty;
      String epaMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      if (subBlockNumber == 1)
      {
        switch (parameterNumber)
        {
          case 1:
            {
              macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN);
            }
            break;
          case 2:
            {
              macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE);
            }
            break;
          case 3:
            {
              macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY);
            }
            break;
          case 4:
            {
              macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN);
            }
            break;
          case 5:
            {
              macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN);
            }
            break;
          case 6:
            {
              macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL);
            }
            break;
        }
      }
    }

    /// <summary>
    /// Sums the fixed widths of the payload fields: 7 + 3 + 3 + 6 + 6 + 129 + 0 = 154, returned as
    /// the text "154".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref String payloadLength)
    {
      UInt32 payloadLength_ = HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize + HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize + HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize + HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;

      payloadLength = String.Format("{0}", payloadLength_);
    }

    /// <summary>
    /// The field order and widths must match SetEPACommandPayload, which reads the fields back in
    /// this same sequence. The label is padded with NUL characters to its full width.
    /// </summary>
    public virtual void GetEPACommandPayload(ref String payload)
    {
      // The third argument is the length of the value's default text form, so a gain of -3.5
      // passes 4 alongside the fixed width 7. The payload is appended to, so the caller may pass
      // in a header already built.
      payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN.ToString().Length);
      // Because the label check caps length at 129, padding always yields exactly 129 characters
      // here.
      payload += HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL.PadRight((Int32)HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
    }

    /// <summary>
    /// Reads fields in the same order and widths GetEPACommandPayload writes them, and assigns
    /// through the setters, so out-of-range numbers are clamped and values that fail a check leave
    /// the old field in place.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      // Single cursor passed by reference to every numeric read, so each read continues where the
      // previous one left off.
      int i = 0;

      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize);
      // Convert.ToByte throws OverflowException when the decoded number lies outside 0..255,
      // before the setter's clamp to 2 can apply.
      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize));
      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize));
      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
      // Takes a fixed 129-character slice and strips NUL padding from both ends; a payload shorter
      // than the cursor plus 129 throws ArgumentOutOfRangeException.
      HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL = payload.Substring(i, (Int32)HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');

      i += (Int32)HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize;
    }

    /// <summary>
    /// Passing false stops setters, SetValues and payload loads from raising PropertyChanged until
    /// it is set back to true; it does not affect clamping or validation.
    /// </summary>
    public virtual void SetSendNotification(Boolean send = true)
    {
      _SendNotification = send;
    }

    #endregion Methods

    #region Checkers
    /// <summary>
    /// Works in thousandths: the value times 1000 is rounded to a whole number, must lie in
    /// -65000..20000 (that is -65 to 20), and must be a multiple of 500 (a 0.5 step).
    /// </summary>
    protected Boolean IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN(Decimal hud001cth_beamforming_speakerlevel_level_gain)
    {
      Boolean valid = true;
      // Example: -64.5 becomes -64500, inside the range and divisible by 500, so it is valid;
      // 1.0004 becomes 1000.4, rounds to 1000 and also passes.
      if (Convert.ToInt64(hud001cth_beamforming_speakerlevel_level_gain * 1000) < Convert.ToInt64(-65000.0M)
              || Convert.ToInt64(hud001cth_beamforming_speakerlevel_level_gain * 1000) > Convert.ToInt64(20000.0M))
        valid = false;
      else if (Convert.ToInt64(hud001cth_beamforming_speakerlevel_level_gain * 1000) % (500000.0M/1000.0M) != 0
              && hud001cth_beamforming_speakerlevel_level_gain != 20000.0M/1000.0M)
        valid = false;

      return valid;
    }
    /// <summary>
    /// Accepts 0, 1 and 2; every other byte is rejected.
    /// </summary>
    protected Boolean IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE(byte hud001cth_beamforming_speakerlevel_level_mute)
    {
      Boolean valid = true;
      if (hud001cth_beamforming_speakerlevel_level_mute < 0
              || hud001cth_beamforming_speakerlevel_level_mute > 2)
        valid = false;
      else if (hud001cth_beamforming_speakerlevel_level_mute % 1 != 0
              && hud001cth_beamforming_speakerlevel_level_mute != 2)
        valid = false;

      return valid;
    }
    /// <summary>
    /// Same 0–2 rule as the mute check.
    /// </summary>
    protected Boolean IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(byte hud001cth_beamforming_speakerlevel_level_polarity)
    {
      Boolean valid = true;
      if (hud001cth_beamforming_speakerlevel_level_polarity < 0
              || hud001cth_beamforming_speakerlevel_level_polarity > 2)
        valid = false;
      else if (hud001cth_beamforming_speakerlevel_level_polarity % 1 != 0
              && hud001cth_beamforming_speakerlevel_level_polarity != 2)
        valid = false;

      return valid;
    }
    /// <summary>
    /// Identical range and step rule to the gain check.
    /// </summary>
    protected Boolean IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(Decimal hud001cth_beamforming_speakerlevel_level_max_gain)
    {
      Boolean valid = true;
      if (Convert.ToInt64(hud001cth_beamforming_speakerlevel_level_max_gain * 1000) < Convert.ToInt64(-65000.0M)
              || Convert.ToInt64(hud001cth_beamforming_speakerlevel_level_max_gain * 1000) > Convert.ToInt64(20000.0M))
        valid = false;
      else if (Convert.ToInt64(hud001cth_beamforming_speakerlevel_level_max_gain * 1000) % (500000.0M/1000.0M) != 0
              && hud001cth_beamforming_speakerlevel_level_max_gain != 20000.0M/1000.0M)
        valid = false;

      return valid;
    }
    /// <summary>
    /// Identical range and step rule to the gain check.
    /// </summary>
    protected Boolean IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(Decimal hud001cth_beamforming_speakerlevel_level_min_gain)
    {
      Boolean valid = true;
      if (Convert.ToInt64(hud001cth_beamforming_speakerlevel_level_min_gain * 1000) < Convert.ToInt64(-65000.0M)
              || Convert.ToInt64(hud001cth_beamforming_speakerlevel_level_min_gain * 1000) > Convert.ToInt64(20000.0M))
        valid = false;
      else if (Convert.ToInt64(hud001cth_beamforming_speakerlevel_level_min_gain * 1000) % (500000.0M/1000.0M) != 0
              && hud001cth_beamforming_speakerlevel_level_min_gain != 20000.0M/1000.0M)
        valid = false;

      return valid;
    }
    /// <summary>
    /// Only null and strings longer than 129 characters fail; the empty string is valid.
    /// </summary>
    protected Boolean IsValidHUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL(string hud001cth_beamforming_speakerlevel_level_label)
    {
      Boolean valid = true;
      if (hud001cth_beamforming_speakerlevel_level_label == null
              || (hud001cth_beamforming_speakerlevel_level_label).Length < "".Length
              || (hud001cth_beamforming_speakerlevel_level_label).Length > ("").Length + 129)
        valid = false;

      return valid;
    }
    /// <summary>
    /// Accepts every value from 0 up to 4294967040.
    /// </summary>
    protected Boolean IsValidID(UInt32 id)
    {
      Boolean valid = true;
      if (id < 0
              || id > 4294967040)
        valid = false;
      else if (id % 1 != 0
              && id != 4294967040)
        valid = false;

      return valid;
    }
    /// <summary>
    /// Only null and strings longer than 255 characters fail.
    /// </summary>
    protected Boolean IsValidRmrLabel(string rmrlabel)
    {
      Boolean valid = true;
      if (rmrlabel == null
              || (rmrlabel).Length < "".Length
              || (rmrlabel).Length > ("").Length + 255)
        valid = false;

      return valid;
    }
    /// <summary>
    /// Same rule as the RmrLabel check.
    /// </summary>
    protected Boolean IsValidRmrType(string rmrtype)
    {
      Boolean valid = true;
      if (rmrtype == null
              || (rmrtype).Length < "".Length
              || (rmrtype).Length > ("").Length + 255)
        valid = false;

      return valid;
    }
    #endregion Checkers

    #region Events

    /// <summary>
    /// Virtual so a subclass can replace how handlers are stored.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // Checks the notification flag a second time, so a subclass or direct call cannot raise the
      // event while notifications are off; with no subscribers nothing happens.
      if (PropertyChanged != null && this._SendNotification)
        this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    #endregion Events

    #region Structs
    /// <summary>
    /// Packed sequential layout holding every value; the trailing numbers match each field's
    /// ParameterNumber, and Fixed marks the three fields that have no parameter slot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
   private struct SHUD001CTH_Beamforming_SpeakerLEVEL
      {
         public Decimal HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN;	// 1
         public byte HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE;	// 2
         public byte HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;	// 3
         public Decimal HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;	// 4
         public Decimal HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;	// 5
         public string HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL;	// 6
         public UInt32 ID;	// Fixed
         public string RmrLabel;	// Fixed
         public string RmrType;	// Fixed
      };
    #endregion Structs

    #region Members
    /// <summary>
    /// Single storage for all property values; getters, setters and Equals all read this field
    /// directly, so the values live inside the instance.
    /// </summary>
    private SHUD001CTH_Beamforming_SpeakerLEVEL _HUD001CTH_Beamforming_SpeakerLEVEL;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Starts true, so events flow from construction on until SetSendNotification(false) is called.
    /// </summary>
    protected Boolean _SendNotification = true;
    
    #endregion Members
  }
}
