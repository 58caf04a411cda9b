/*
 * Holds one beamforming speaker input-channel record (a channel number, an ID and two free-text
 * strings) and turns it into the comma-separated config, macro and payload strings used by the
 * protocol layer. Each value lives in one private struct and is changed through property setters
 * that clamp, validate and then raise PropertyChanged, which SetDefaultValues, SetValues and
 * SetEPACommandPayload all go through. Static per-property metadata (parameter number, maximum
 * size, property ID) drives the payload width and length. SetSendNotification switches change
 * events off and on for every setter.
 */
namespace EPATimpProtocol_V8
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;
  using PelreTix;

  public class CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for every property; because it is a field and not a property, setters can
    /// assign the struct's members in place.
    /// </summary>
    private STIMP017CT_Beamforming_SpeakerINPUT_CHANNEL _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL = new STIMP017CT_Beamforming_SpeakerINPUT_CHANNEL();
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Checked both in each setter and in OnPropertyChanged; SetSendNotification is the only shown
    /// code that changes it.
    /// </summary>
    protected bool _SendNotification = true;

    public CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL()
    {
      // Struct string members start as null, so both are set to empty before the defaults are
      // applied through the setters.
      _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel = string.Empty;
      _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType = string.Empty;
      this.SetDefaultValues();
    }

    /// <summary>
    /// Runs the parameterless constructor first, then copies through the setters, so the copied
    /// values are clamped and validated again; a null argument throws in SetValues.
    /// </summary>
    public CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL(CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL timp017ct_beamforming_speakerinput_channel): this()
    {
      this.SetValues(timp017ct_beamforming_speakerinput_channel);
    }

    ~CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL()
    {
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP017CT_Beamforming_SpeakerINPUT_CHANNEL
    {
      public byte TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    /// <summary>
    /// Input channel number, kept in 0..16: setting 20 stores 16, and setting 5 stores 5.
    /// </summary>
    public byte TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
    {
      get { return _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
      set
      {
        if (value != _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
        {
          byte limitedValue = value;
          if (limitedValue > 16) limitedValue = 16;
          if (limitedValue < 0) limitedValue = 0;
          if (IsValidTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(limitedValue)) _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = limitedValue;
        }
        // Raised even when the value was unchanged or rejected, as long as notifications are on.
        if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
      }
    }

    /// <summary>
    /// Clamped to at most 4294967040 before validation, so any larger value stores that limit.
    /// </summary>
    public uint ID
    {
      get { return _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.ID; }
      set 
      { 
        if (value != _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.ID)
        {
          uint limitedValue = value;
          if (limitedValue > 4294967040) limitedValue = 4294967040;
          if (limitedValue < 0) limitedValue = 0;
          if (IsValidID(limitedValue)) _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.ID = limitedValue;
        }
        if (_SendNotification) OnPropertyChanged("ID");
      }
    }

    /// <summary>
    /// A null or longer than 255 character value fails IsValidRmrLabel and leaves the old text in
    /// place, yet PropertyChanged still fires.
    /// </summary>
    public string RmrLabel
    {
      get { return _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel; }
      set 
      { 
        if (value != _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel)
        {
          string limitedValue = value;
          if (IsValidRmrLabel(limitedValue)) _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel = limitedValue;
        }
        if (_SendNotification) OnPropertyChanged("RmrLabel");
      }
    }

    public string RmrType
    {
      get { return _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType; }
      set 
      { 
        if (value != _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType)
        {
          string limitedValue = value;
          if (IsValidRmrType(limitedValue)) _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType = limitedValue;
        }
        if (_SendNotification) OnPropertyChanged("RmrType");
      }
    }

    /// <summary>
    /// Only the channel number has a nonzero parameter number and size; the ID and string metadata
    /// report 0 and add nothing to payloads.
    /// </summary>
    public static uint TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
    public static uint TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
    public static uint TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 3421; } }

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
    /// Goes through the setters, so subscribers already attached receive one PropertyChanged per
    /// property.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    public void SetValues( CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL timp017ct_beamforming_speakerinput_channel)
    {
      TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017ct_beamforming_speakerinput_channel.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
      ID = timp017ct_beamforming_speakerinput_channel.ID;
      RmrLabel = timp017ct_beamforming_speakerinput_channel.RmrLabel;
      RmrType = timp017ct_beamforming_speakerinput_channel.RmrType;
    }

    /// <summary>
    /// Compares the four stored values, with strings compared by content through the string
    /// equality operator.
    /// </summary>
    public override bool Equals(object other)
    {
      return (other is CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL) && 
      _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER &&
      _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.ID == ((CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.ID &&
      _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel == ((CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel &&
      _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType == ((CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return
      IsValidTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
      IsValidID(_TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.ID) ||
      IsValidRmrLabel(_TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel) ||
      IsValidRmrType(_TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType);
    }

    /// <summary>
    /// Prefixes the line with sub-block 6 and the ID; with ID 42 and channel 3 the appended text is
    /// "6,42,6,1,3\r\n".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (ushort)6, ID);
      this.GetEPAConfigString( configBeginning, ref configString);
    }

    /// <summary>
    /// Appends to configString rather than replacing it, so callers can build several lines into
    /// one string.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",
      configBeginning,
      (ushort)6,
      (ushort)1,
      TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
    }

    /// <summary>
    /// Overwrites configString; with ID 42 it becomes "6,42".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (ushort)6, ID);
    }

    /// <summary>
    /// Only sub-block 6, parameter 1 maps to a value here, giving for example "P,3" for prefix "P"
    /// and channel 3; any other pair leaves macrostring empty.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      string baseString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 6 && parameterNumber == 1)
      {
        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
      }
    }

    /// <summary>
    /// Sums the maximum sizes, 6 + 0, so the result is always "6".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint epaPayloadLength = TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", epaPayloadLength);
    }

    /// <summary>
    /// Appends the channel number formatted by C1Packet with width 6 and the length of its decimal
    /// text.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
    }

    /// <summary>
    /// Reads the channel number from the start of payload using the same width of 6; Convert.ToByte
    /// throws if the parsed number is above 255, while 17 to 255 are clamped to 16 by the setter.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int startIndex = 0;
      TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
    }

    /// <summary>
    /// Passing false silences all change events until it is called again with true or with no
    /// argument.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0 through 16 inclusive.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp017ct_beamforming_speakerinput_channel_input_channel_number)
    {
      bool validValue = true;
      if (timp017ct_beamforming_speakerinput_channel_input_channel_number < 0 || timp017ct_beamforming_speakerinput_channel_input_channel_number > 16)
      {
        validValue = false;
      }
      else if ((timp017ct_beamforming_speakerinput_channel_input_channel_number % 1) != 0 && timp017ct_beamforming_speakerinput_channel_input_channel_number != 16)
      {
        validValue = false;
      }
      return validValue;
    }

    protected bool IsValidID(uint id)
    {
      bool validValue = true;
      if (id < 0 || id > 4294967040)
      {
        validValue = false;
      }
      else if ((id % 1) != 0 && id != 4294967040)
      {
        validValue = false;
      }
      return validValue;
    }

    /// <summary>
    /// Accepts any non-null string of up to 255 characters, including the empty string.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool validValue = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        validValue = false;
      }
      return validValue;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool validValue = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        validValue = false;
      }
      return validValue;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Rechecks _SendNotification so calls made from derived classes also respect the switch, and
    /// does nothing when there are no subscribers.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
  }
}
