/*
 * Wraps one speaker output channel record in a change-notifying object. A private packed struct
 * holds the channel number, an ID and two strings. Each public setter clamps the incoming value,
 * checks it with its IsValid helper, stores it in the struct and then raises PropertyChanged. Both
 * constructors apply defaults through the setters, and the copy constructor replays another
 * instance's values through those same setters. Static per-property constants supply the parameter
 * number, size and property ID that the string builders use to produce config, group, macro and
 * payload text, and SetEPACommandPayload parses a payload back into the channel number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8 {
  public class CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged {
    /// <summary>
    /// Backing storage for every property; setters and Equals read and write this struct field
    /// directly, so its members change in place.
    /// </summary>
    private SHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, no setter raises PropertyChanged; SetSendNotification toggles it.
    /// </summary>
    protected bool _SendNotification = true;
    public CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL() {
      // Sets the strings directly so they are non-null before SetDefaultValues runs; the setters
      // then see "" as equal to the stored value, skip the store, and only raise the notification.
      _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel = string.Empty;
      _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType = string.Empty;
      SetDefaultValues();
    }
    public CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL(CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL hud001cth_beamforming_speakeroutput_channel) : this() {
      SetValues(hud001cth_beamforming_speakeroutput_channel);
    }
    ~CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL() {
    }
    /// <summary>
    /// Setting 20 clamps to 16, which passes validation and is stored. Assigning the current value
    /// skips the store but still raises PropertyChanged, because the notification sits outside the
    /// change check.
    /// </summary>
    public byte HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER { 
      get { return _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
      set {
        if (value != _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) {
          byte newValue = value;
          if (newValue > 16) {
            newValue = 16;
          }
          if (newValue < 0) {
            newValue = 0;
          }
          if (IsValidHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(newValue)) {
            _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = newValue;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
        }
      }
    }   
    public uint ID { 
      get { return _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.ID; }
      set {
        if (value != _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.ID) {
          uint newValue = value;
          // Values above 4294967040 are clamped to it; for example, 4294967295 is stored as
          // 4294967040.
          if (newValue > 4294967040) {
            newValue = 4294967040;
          }
          if (newValue < 0) {
            newValue = 0;
          }
          if (IsValidID(newValue)) {
            _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.ID = newValue;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("ID");
        }
      }
    }   
    public string RmrLabel { 
      get { return _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel; }
      set {
        // Null fails IsValidRmrLabel, so assigning null leaves the old label in place, and strings
        // over 255 characters are rejected rather than truncated; PropertyChanged is raised either
        // way.
        if (value != _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel) {
          string newValue = value;      
          if (IsValidRmrLabel(newValue)) {
            _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel = newValue;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("RmrLabel");
        }
      }
    }   
    public string RmrType { 
      get { return _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType; }
      set {
        // Same rules as RmrLabel: null or over-255-character values are ignored, but the
        // notification still fires.
        if (value != _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType) {
          string newValue = value;      
          if (IsValidRmrType(newValue)) {
            _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType = newValue;
          }
        }
        if (_SendNotification) {
          OnPropertyChanged("RmrType");
        }
      }
    }   
    /// <summary>
    /// The channel number is parameter 1 with a field size of 6; the payload methods use this size.
    /// </summary>
    public static uint HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber { 
      get {
        return 1;
      }
    }
    public static uint HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize { 
      get {
        return 6;
      }
    }
    public static uint HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID { 
      get {
        return 4180;
      }
    }    
    /// <summary>
    /// ID, RmrLabel and RmrType all report size 0, so only the channel number contributes to the
    /// length computed in GetEPAPayloadLength.
    /// </summary>
    public static uint ID_ParameterNumber { 
      get {
        return 0;
      }
    }
    public static uint ID_MaxParameterSize { 
      get {
        return 0;
      }
    }
    public static uint ID_PropertyID { 
      get {
        return 5480;
      }
    }    
    public static uint RmrLabel_ParameterNumber { 
      get {
        return 0;
      }
    }
    public static uint RmrLabel_MaxParameterSize { 
      get {
        return 0;
      }
    }
    public static uint RmrLabel_PropertyID { 
      get {
        return 65538;
      }
    }    
    public static uint RmrType_ParameterNumber { 
      get {
        return 0;
      }
    }
    public static uint RmrType_MaxParameterSize { 
      get {
        return 0;
      }
    }
    public static uint RmrType_PropertyID { 
      get {
        return 65539;
      }
    }    
    /// <summary>
    /// Goes through the setters, so each assignment raises PropertyChanged while notification is
    /// on.
    /// </summary>
    public virtual void SetDefaultValues() {
      HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }
    /// <summary>
    /// Copies through the setters, so the source's values are clamped and validated again; a null
    /// argument throws NullReferenceException on the first read.
    /// </summary>
    public void SetValues(CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL hud001cth_beamforming_speakeroutput_channel) {
      HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = hud001cth_beamforming_speakeroutput_channel.HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
      ID = hud001cth_beamforming_speakeroutput_channel.ID;
      RmrLabel = hud001cth_beamforming_speakeroutput_channel.RmrLabel;
      RmrType = hud001cth_beamforming_speakeroutput_channel.RmrType;
    }
    /// <summary>
    /// Compares the four stored struct members with ==; for the strings this is ordinal value
    /// equality, so null and "" count as different.
    /// </summary>
    public override bool Equals(object other) {
      if (!(other is CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL)) {
        return false;
      }
      return _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL)other)._HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER &&
        _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.ID == ((CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL)other)._HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.ID &&
        _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel == ((CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL)other)._HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel &&
        _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType == ((CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL)other)._HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType;
    }
    public override int GetHashCode() {
      return base.GetHashCode();
    }
    /// <summary>
    /// Returns true as soon as any one member passes its check.
    /// </summary>
    public virtual bool IsValid() {
      if (IsValidHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) ||
        IsValidID(_HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.ID) ||
        IsValidRmrLabel(_HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel) ||
        IsValidRmrType(_HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType)) {
        return true;
      }
      return false;
    }
    public virtual void GetEPAConfigString(ref string configString) {
      // With ID 12 and channel 3, the prefix is "7,12," and the line appended is "7,12,7,1,3\r\n".
      string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }
    public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
      // Appends rather than replaces, so callers can gather several lines into one string; the 7
      // and 1 are the same sub-block and parameter pair that GetEPAMacroString matches.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
    }
    public virtual void GetEPAGroupConfigString(ref string configString) {
      // Replaces configString instead of appending; ID 12 gives "7,12".
      configString = string.Format("{0},{1}", (ushort)7, ID);
    }
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
      // Cleared first, so any pair other than sub-block 7 and parameter 1 leaves an empty string;
      // with prefix "P" and channel 5 the result is "P,5".
      macrostring = string.Empty;
      string subBlockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 7 && parameterNumber == 1) {
        macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        return;
      }
    }
    public virtual void GetEPAPayloadLength(ref string payloadLength) {
      // With the current constants this sum is 6 + 0, so the result is always "6".
      uint totalLength = HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", totalLength);
    }
    public virtual void GetEPACommandPayload(ref string payload) {
      // Appends the channel number with the 6-size field and the length of its decimal text, for
      // example 2 for channel 16.
      payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
    }
    public virtual void SetEPACommandPayload(string payload) {
      // Parsing starts at offset 0 of the payload.
      int start = 0;
      // The converted byte then passes through the property setter, so values above 16 are stored
      // as 16 and a notification is raised.
      HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
    }
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name) {
      // Checks _SendNotification again so that direct calls from subclasses also respect it.
      if (PropertyChanged != null && _SendNotification) {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }
    /// <summary>
    /// Pack = 1 removes padding between the byte and the uint when this struct is marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL {
      public byte HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
    /// <summary>
    /// Defaults to true when called without an argument; passing false silences every setter until
    /// notification is turned back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true) {
      _SendNotification = send;
    }
    /// <summary>
    /// Accepts 0 through 16, the same range the setter clamps to, so a clamped value always passes.
    /// </summary>
    protected bool IsValidHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte hud001cth_beamforming_speakeroutput_channel_output_channel_number) {
      bool result = true;
      if (hud001cth_beamforming_speakeroutput_channel_output_channel_number < 0 || hud001cth_beamforming_speakeroutput_channel_output_channel_number > 16) {
        result = false;
      }
      else if (hud001cth_beamforming_speakeroutput_channel_output_channel_number % 1 != 0 && hud001cth_beamforming_speakeroutput_channel_output_channel_number != 16) {
        result = false;
      }
      return result;
    }
    /// <summary>
    /// Accepts 0 through 4294967040, matching the clamp in the ID setter.
    /// </summary>
    protected bool IsValidID(uint id) {
      bool result = true;
      if (id < 0 || id > 4294967040) {
        result = false;
      }
      else if (id % 1 != 0 && id != 4294967040) {
        result = false;
      }
      return result;
    }
    /// <summary>
    /// Rejects null and strings longer than 255 characters; the empty string passes.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel) {
      bool result = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
        result = false;
      }
      return result;
    }
    protected bool IsValidRmrType(string rmrtype) {
      bool result = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
        result = false;
      }
      return result;
    }
  }
}
