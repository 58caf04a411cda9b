using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
  /// <summary>
  /// C# representation of CTIMP017CT_Beamforming_MicOUTPUT_CHANNELV8 <br/>
  /// </summary>
  public class CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL : INotifyPropertyChanged
  {

    /// <summary>
    /// Backing store for every property. The public setters are the only path that writes it, so
    /// clamping and validation always run first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP017CT_Beamforming_MicOUTPUT_CHANNEL
    {
      public byte TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
      public UInt32 ID;
      public String RmrLabel;
      public String RmrType;
    };

    private STIMP017CT_Beamforming_MicOUTPUT_CHANNEL _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL = new STIMP017CT_Beamforming_MicOUTPUT_CHANNEL();

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;

    /// <summary>
    /// Construct a new CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL
    /// </summary>
    public CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL()
    {
      // Struct strings start as null. They are set empty here so the getters never return null,
      // even before SetDefaultValues runs.
      _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel = string.Empty;
      _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrType = string.Empty;
      // Defaults are applied through the public setters, so they pass the same clamping and
      // validation as any later value. No handler can be attached yet, so no event reaches anyone.
      SetDefaultValues();
    }

    /// <summary>
    /// Construct a new CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL by making
    /// a copy of the specified CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL
    /// </summary>
    public CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL(CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL timp017ct_beamforming_micoutput_channel)
        : this()
    {
      // Copies through the setters, so the source's values are clamped and validated again. A null
      // source throws on the first member access.
      SetValues(timp017ct_beamforming_micoutput_channel);
    }

    /// <summary>
    /// Destructor
    /// </summary>
    ~CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL()
    {
    }
    /// <summary>
    /// TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER is an atomic member 
    /// used for <br/>
    /// Getting/Setting the B1 Output Channel number 0/16 is "default" for only inputs<br/>
    ///
    /// 
    /// Constraints: <br/>
    /// 0 <= TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER <= 16
    /// </summary>
    
    public byte TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
    {
      get { return _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
      set
      {
        // An unchanged value skips clamping and validation, but the change notification below
        // still fires.
        if (value != _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
        {
          byte new_timp017ct_beamforming_micoutput_channel_output_channel_number = value;
          // Values above the top of the range are clamped rather than rejected. For example, 200
          // is stored as 16.
          if (new_timp017ct_beamforming_micoutput_channel_output_channel_number > 16)
          {
            new_timp017ct_beamforming_micoutput_channel_output_channel_number = 16;
          }
          if (new_timp017ct_beamforming_micoutput_channel_output_channel_number < 0)
          {
            new_timp017ct_beamforming_micoutput_channel_output_channel_number = 0;
          }
          // After clamping, a byte is always within 0..16, so this check only repeats the range
          // rule.
          if (IsValidTIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(new_timp017ct_beamforming_micoutput_channel_output_channel_number))
          {
            _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = new_timp017ct_beamforming_micoutput_channel_output_channel_number;
          }
        }
        // Raised on every assignment, even when the value was unchanged, so listeners may see
        // events that carry no real change.
        if(_SendNotification)
        {
          OnPropertyChanged("TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
        }
      }
    }

    /// <summary>
    /// ID is an atomic member 
    /// used for <br/>
    /// Getting/Setting the Beamforming Block ID<br/>
    ///
    /// 
    /// Constraints: <br/>
    /// 0 <= ID <= 4294967040
    /// </summary>

    public UInt32 ID
    {
      get { return _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.ID; }
      set
      {
        if (value != _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.ID)
        {
          UInt32 new_id = value;
          // The ID is clamped to 4294967040, the documented top of its range. For example,
          // UInt32.MaxValue (4294967295) is stored as 4294967040.
          if (new_id > 4294967040)
          {
            new_id = 4294967040;
          }
          if (new_id < 0)
          {
            new_id = 0;
          }
          if (IsValidID(new_id))
          {
            _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.ID = new_id;
          }
        }
        if(_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }
 
    /// <summary>
    /// RmrLabel is an parameter used for <br/>
    /// Getting/Setting the RmrLabel<br/>
    ///
    /// 
    /// <br/>
    /// </summary>
    public string RmrLabel
    {
      get { return _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel; }
      set 
      {
        // A null label or one longer than 255 characters is rejected and the previous label is
        // kept. A notification is still raised.
        if (value != _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel)
        {
          string new_rmrlabel = value;
          if (IsValidRmrLabel(new_rmrlabel))
          {
            _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel = new_rmrlabel;
          }
        }
        if(_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }
 
    /// <summary>
    /// RmrType is an parameter used for <br/>
    /// Getting/Setting the RmrType<br/>
    ///
    /// 
    /// <br/>
    /// </summary>
    public string RmrType
    {
      get { return _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrType; }
      set 
      {
        // Same rule as the label: null or more than 255 characters leaves the old type unchanged.
        if (value != _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrType)
        {
          string new_rmrtype = value;
          if (IsValidRmrType(new_rmrtype))
          {
            _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrType = new_rmrtype;
          }
        }
        if(_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }
 

    /// <summary>
    /// Gets the parameter number of property TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
    /// </summary>
    public static UInt32 TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
    {
      get
      {
        // Parameter number written into the config line and matched in GetEPAMacroString.
        return 1;
      }
    }

    /// <summary>
    /// Gets the max parameter size in bytes of property TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
    /// </summary>
    public static UInt32 TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
    {
      get
      {
        // Width in characters of the channel number in the command payload. It also sets the
        // payload length reported by GetEPAPayloadLength.
        return 6;
      }
    }
    /// <summary>
    /// Gets the property ID of property TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
    /// </summary>
    public static UInt32 TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
    {
      get
      {
        return 3252;
      }
    }
    /// <summary>
    /// Gets the parameter number of property ID
    /// </summary>
    public static UInt32 ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the max parameter size in bytes of property ID
    /// </summary>
    public static UInt32 ID_MaxParameterSize
    {
      get
      {
        // Zero, so the ID adds nothing to the reported payload length.
        return 0;
      }
    }
    /// <summary>
    /// Gets the property ID of property ID
    /// </summary>
    public static UInt32 ID_PropertyID
    {
      get
      {
        return 5480;
      }
    }
    /// <summary>
    /// Gets the parameter number of property RmrLabel
    /// </summary>
    public static UInt32 RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the max parameter size in bytes of property RmrLabel
    /// </summary>
    public static UInt32 RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Gets the property ID of property RmrLabel
    /// </summary>
    public static UInt32 RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }
    /// <summary>
    /// Gets the parameter number of property RmrType
    /// </summary>
    public static UInt32 RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the max parameter size in bytes of property RmrType
    /// </summary>
    public static UInt32 RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Gets the property ID of property RmrType
    /// </summary>
    public static UInt32 RmrType_PropertyID
    {
      get
      {
        return 65539;
      }
    }

    /// <summary>
    /// Set the properties of this CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL to default values
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Each assignment goes through its setter and raises its own notification when notifications
      // are enabled.
      TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies the parameters of the specified CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL into this CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL
    /// </summary>
    public void SetValues(CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL timp017ct_beamforming_micoutput_channel)
    {
      TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017ct_beamforming_micoutput_channel.TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
      ID = timp017ct_beamforming_micoutput_channel.ID;
      RmrLabel = timp017ct_beamforming_micoutput_channel.RmrLabel;
      RmrType = timp017ct_beamforming_micoutput_channel.RmrType;
    }

    /// <summary>
    /// Compares this to an CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL and returns true if all parameters in both CTIMP017CT_Beamforming_MicOUTPUT_CHANNELs are the same
    /// </summary>
    public override bool Equals(Object other)
    {
      // Compares the backing fields directly, so no getter logic is involved. String fields use
      // ordinal value equality.
      return other is CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL &&
      _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER &&
      _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.ID == ((CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.ID &&
      _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel == ((CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel &&
      _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrType == ((CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrType;
    }

    /// <summary>
    /// Generates a hash code for this particular CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns true if any parameters of the CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL class is valid (in range)
    /// </summary>
    public virtual bool IsValid()
    {
      return (IsValidTIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) ||
      IsValidID(_TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.ID) ||
      IsValidRmrLabel(_TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel) ||
      IsValidRmrType(_TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.RmrType));
    }

    /// <summary>
    /// Gets the EPA Configuration String for this class in the form #,#,p,v, where # is the group number, # is the instance number, p is the parameter number, and v is the value
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the "group,instance," prefix from group 10 and the current ID. For example, ID 3
      // with channel 5 gives "10,3,10,1,5\r\n".
      string returnString = String.Format("{0},{1},", (UInt16)(10), ID);
      GetEPAConfigString(returnString, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends rather than replaces, so repeated calls accumulate lines. Each line ends with
      // CRLF.
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(1), TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
    }
    /// <summary>
    /// Gets the EPA Group Configuration String for this class in the form #,#, where # is the group number, # is the instance number
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Replaces the whole string with the group and instance only. For example, ID 3 gives
      // "10,3".
      configString = String.Format("{0},{1}", (UInt16)(10), ID);
    }

    /// <summary>
    /// Gets the EPA Macro String for a specific parameter
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      string parameterString = String.Format("{0},{1},{2},", prefix,  subBlockNumber,  parameterNumber);

      // Only sub-block 10, parameter 1 produces a macro. Any other pair leaves the result empty.
      // For example, prefix "P" with channel 5 gives "P,5".
      if ( (subBlockNumber == 10) && (parameterNumber == 1) )
      {
        macrostring = String.Format("{0},{1}", prefix,  TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
      }
    }
    /// <summary>
    /// Gets the EPA Payload Length for this class
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // 6 + 0 = 6, because the ID contributes no bytes.
      UInt32 payloadBytes = TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize +
                ID_MaxParameterSize;

      payloadLength = String.Format("{0}", payloadBytes);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Appends the channel number in a field of the max parameter size. The last argument is its
      // decimal digit count, for example 2 for 16.
      payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      int location = 0;
      // Parses from the start of the payload. Convert.ToByte throws OverflowException when the
      // parsed number is outside 0..255. In-range results are then clamped to 0..16 by the setter.
      TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, TIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
    }
    /// <summary>
    /// Sets the receipt of notifications
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      // With false, setters and OnPropertyChanged raise no events until this is called again with
      // true.
      _SendNotification = send;
    }
 
    /// <summary>
    /// validates parameters for CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp017ct_beamforming_micoutput_channel_output_channel_number)
    {
      bool valid = true;
      // Accepts only 0..16. The integer type makes the fractional check below always pass.
      if (timp017ct_beamforming_micoutput_channel_output_channel_number < 0 || timp017ct_beamforming_micoutput_channel_output_channel_number > 16.0)
      {
          valid = false;
      }
      else if (((timp017ct_beamforming_micoutput_channel_output_channel_number - 0.0) % 1.0 != 0) && (timp017ct_beamforming_micoutput_channel_output_channel_number != 16.0))
      {
          valid = false;
      }
        
      return valid;
    }
    /// <summary>
    /// validates parameters for Beamforming Block ID
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool valid = true;
      if (id < 0 || id > 4294967040.0)
      {
          valid = false;
      }
      else if (((id - 0.0) % 1.0 != 0) && (id != 4294967040.0))
      {
          valid = false;
      }
        
      return valid;
    }

    /// <summary>
    /// validates parameters for RmrLabel
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool valid = true;
      if (rmrlabel == null ||  rmrlabel.Length < 0) 
      { 
         valid = false;
      }
      else if (rmrlabel.Length > 255) 
      { 
         valid = false;
      }
      return valid;
    }
    /// <summary>
    /// validates parameters for RmrType
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool valid = true;
      if (rmrtype == null ||  rmrtype.Length < 0) 
      { 
         valid = false;
      }
      else if (rmrtype.Length > 255) 
      { 
         valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Notifies subscribers that a property as changed
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Notify subscribers of a change
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        // Checks both a subscriber and the flag, so a direct call is also silenced while
        // notifications are off.
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
  }
}
