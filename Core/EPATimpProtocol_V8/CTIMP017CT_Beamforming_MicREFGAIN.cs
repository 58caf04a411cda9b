using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
  /// <summary>
  /// C# representation of CTIMP017CT_Beamforming_MicREFGAINV8 <br/>
  /// </summary>
  public class CTIMP017CT_Beamforming_MicREFGAIN : INotifyPropertyChanged
  {

    /// <summary>
    /// Backing store for every property. It is written only through the public setters, which clamp
    /// and validate first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP017CT_Beamforming_MicREFGAIN
    {
      public Int16 TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN;
      public UInt32 ID;
      public String RmrLabel;
      public String RmrType;
    };

    private STIMP017CT_Beamforming_MicREFGAIN _TIMP017CT_Beamforming_MicREFGAIN = new STIMP017CT_Beamforming_MicREFGAIN();

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;

    /// <summary>
    /// Construct a new CTIMP017CT_Beamforming_MicREFGAIN
    /// </summary>
    public CTIMP017CT_Beamforming_MicREFGAIN()
    {
      // Struct strings start as null. They are set empty here so the getters never return null.
      _TIMP017CT_Beamforming_MicREFGAIN.RmrLabel = string.Empty;
      _TIMP017CT_Beamforming_MicREFGAIN.RmrType = string.Empty;
      // Defaults pass through the setters, so the clamping and validation rules apply to them as
      // well.
      SetDefaultValues();
    }

    /// <summary>
    /// Construct a new CTIMP017CT_Beamforming_MicREFGAIN by making
    /// a copy of the specified CTIMP017CT_Beamforming_MicREFGAIN
    /// </summary>
    public CTIMP017CT_Beamforming_MicREFGAIN(CTIMP017CT_Beamforming_MicREFGAIN timp017ct_beamforming_micrefgain)
        : this()
    {
      // Copies through the setters, so the source's values are clamped again. A null source
      // throws.
      SetValues(timp017ct_beamforming_micrefgain);
    }

    /// <summary>
    /// Destructor
    /// </summary>
    ~CTIMP017CT_Beamforming_MicREFGAIN()
    {
    }
    /// <summary>
    /// TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN is an atomic member 
    /// used for <br/>
    /// Getting/Setting the Mic gain<br/>
    ///
    /// 
    /// Constraints: <br/>
    /// -12 <= TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN <= 12
    /// </summary>
    
    public Int16 TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN
    {
      get { return _TIMP017CT_Beamforming_MicREFGAIN.TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN; }
      set
      {
        // An unchanged gain skips clamping, but the notification below is still raised.
        if (value != _TIMP017CT_Beamforming_MicREFGAIN.TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN)
        {
          Int16 new_timp017ct_beamforming_micrefgain_refgain_gain = value;
          // Gain is clamped into -12..12 rather than rejected. For example, 20 becomes 12 and -30
          // becomes -12.
          if (new_timp017ct_beamforming_micrefgain_refgain_gain > 12)
          {
            new_timp017ct_beamforming_micrefgain_refgain_gain = 12;
          }
          if (new_timp017ct_beamforming_micrefgain_refgain_gain < -12)
          {
            new_timp017ct_beamforming_micrefgain_refgain_gain = -12;
          }
          // After clamping, the value is always within -12..12, so this check only repeats the
          // range rule.
          if (IsValidTIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN(new_timp017ct_beamforming_micrefgain_refgain_gain))
          {
            _TIMP017CT_Beamforming_MicREFGAIN.TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN = new_timp017ct_beamforming_micrefgain_refgain_gain;
          }
        }
        // Raised on every assignment, even when the value did not change.
        if(_SendNotification)
        {
          OnPropertyChanged("TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN");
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
      get { return _TIMP017CT_Beamforming_MicREFGAIN.ID; }
      set
      {
        if (value != _TIMP017CT_Beamforming_MicREFGAIN.ID)
        {
          UInt32 new_id = value;
          // The ID is clamped to 4294967040. For example, 4294967295 is stored as 4294967040.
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
            _TIMP017CT_Beamforming_MicREFGAIN.ID = new_id;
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
      get { return _TIMP017CT_Beamforming_MicREFGAIN.RmrLabel; }
      set 
      {
        // A null label or one longer than 255 characters leaves the old label in place. A
        // notification is still raised.
        if (value != _TIMP017CT_Beamforming_MicREFGAIN.RmrLabel)
        {
          string new_rmrlabel = value;
          if (IsValidRmrLabel(new_rmrlabel))
          {
            _TIMP017CT_Beamforming_MicREFGAIN.RmrLabel = new_rmrlabel;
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
      get { return _TIMP017CT_Beamforming_MicREFGAIN.RmrType; }
      set 
      {
        // Same rule for the type: null or more than 255 characters is not stored.
        if (value != _TIMP017CT_Beamforming_MicREFGAIN.RmrType)
        {
          string new_rmrtype = value;
          if (IsValidRmrType(new_rmrtype))
          {
            _TIMP017CT_Beamforming_MicREFGAIN.RmrType = new_rmrtype;
          }
        }
        if(_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }
 

    /// <summary>
    /// Gets the parameter number of property TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN
    /// </summary>
    public static UInt32 TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_ParameterNumber
    {
      get
      {
        // Parameter number used in the config line and matched by GetEPAMacroString.
        return 1;
      }
    }

    /// <summary>
    /// Gets the max parameter size in bytes of property TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN
    /// </summary>
    public static UInt32 TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize
    {
      get
      {
        // Field width of the gain in the command payload. It is wide enough for a leading minus
        // sign.
        return 8;
      }
    }
    /// <summary>
    /// Gets the property ID of property TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN
    /// </summary>
    public static UInt32 TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_PropertyID
    {
      get
      {
        return 3233;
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
        // Zero, so the ID adds nothing to the payload length.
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
    /// Set the properties of this CTIMP017CT_Beamforming_MicREFGAIN to default values
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Each default goes through its setter and raises its own notification when enabled.
      TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies the parameters of the specified CTIMP017CT_Beamforming_MicREFGAIN into this CTIMP017CT_Beamforming_MicREFGAIN
    /// </summary>
    public void SetValues(CTIMP017CT_Beamforming_MicREFGAIN timp017ct_beamforming_micrefgain)
    {
      TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN = timp017ct_beamforming_micrefgain.TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN;
      ID = timp017ct_beamforming_micrefgain.ID;
      RmrLabel = timp017ct_beamforming_micrefgain.RmrLabel;
      RmrType = timp017ct_beamforming_micrefgain.RmrType;
    }

    /// <summary>
    /// Compares this to an CTIMP017CT_Beamforming_MicREFGAIN and returns true if all parameters in both CTIMP017CT_Beamforming_MicREFGAINs are the same
    /// </summary>
    public override bool Equals(Object other)
    {
      // Compares the backing fields directly. Strings are compared by ordinal value.
      return other is CTIMP017CT_Beamforming_MicREFGAIN &&
      _TIMP017CT_Beamforming_MicREFGAIN.TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN == ((CTIMP017CT_Beamforming_MicREFGAIN)other)._TIMP017CT_Beamforming_MicREFGAIN.TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN &&
      _TIMP017CT_Beamforming_MicREFGAIN.ID == ((CTIMP017CT_Beamforming_MicREFGAIN)other)._TIMP017CT_Beamforming_MicREFGAIN.ID &&
      _TIMP017CT_Beamforming_MicREFGAIN.RmrLabel == ((CTIMP017CT_Beamforming_MicREFGAIN)other)._TIMP017CT_Beamforming_MicREFGAIN.RmrLabel &&
      _TIMP017CT_Beamforming_MicREFGAIN.RmrType == ((CTIMP017CT_Beamforming_MicREFGAIN)other)._TIMP017CT_Beamforming_MicREFGAIN.RmrType;
    }

    /// <summary>
    /// Generates a hash code for this particular CTIMP017CT_Beamforming_MicREFGAIN
    /// </summary>
    public override int GetHashCode()
    {
      int hash = _TIMP017CT_Beamforming_MicREFGAIN.TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN.GetHashCode();
      hash = hash * 31 + _TIMP017CT_Beamforming_MicREFGAIN.ID.GetHashCode();
      hash = hash * 31 + _TIMP017CT_Beamforming_MicREFGAIN.RmrLabel.GetHashCode();
      hash = hash * 31 + _TIMP017CT_Beamforming_MicREFGAIN.RmrType.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Returns true if any parameters of the CTIMP017CT_Beamforming_MicREFGAIN class is valid (in range)
    /// </summary>
    public virtual bool IsValid()
    {
      return (IsValidTIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN(_TIMP017CT_Beamforming_MicREFGAIN.TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN) ||
      IsValidID(_TIMP017CT_Beamforming_MicREFGAIN.ID) ||
      IsValidRmrLabel(_TIMP017CT_Beamforming_MicREFGAIN.RmrLabel) ||
      IsValidRmrType(_TIMP017CT_Beamforming_MicREFGAIN.RmrType));
    }

    /// <summary>
    /// Gets the EPA Configuration String for this class in the form #,#,p,v, where # is the group number, # is the instance number, p is the parameter number, and v is the value
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Group 6 plus the current ID form the prefix. For example, ID 3 with gain -5 gives
      // "6,3,6,1,-5\r\n".
      string returnString = String.Format("{0},{1},", (UInt16)(6), ID);
      GetEPAConfigString(returnString, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends one CRLF-terminated line. Earlier content in configString is kept.
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(6), (UInt16)(1), TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN);
    }
    /// <summary>
    /// Gets the EPA Group Configuration String for this class in the form #,#, where # is the group number, # is the instance number
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites the target with group and instance only. For example, ID 3 gives "6,3".
      configString = String.Format("{0},{1}", (UInt16)(6), ID);
    }

    /// <summary>
    /// Gets the EPA Macro String for a specific parameter
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      string parameterString = String.Format("{0},{1},{2},", prefix,  subBlockNumber,  parameterNumber);

      // Only sub-block 6, parameter 1 yields a macro. Otherwise the result stays empty. For
      // example, prefix "P" with gain -5 gives "P,-5".
      if ( (subBlockNumber == 6) && (parameterNumber == 1) )
      {
        macrostring = String.Format("{0},{1}", prefix,  TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN);
      }
    }
    /// <summary>
    /// Gets the EPA Payload Length for this class
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // 8 + 0 = 8, because the ID contributes no bytes.
      UInt32 payloadBytes = TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize +
                ID_MaxParameterSize;

      payloadLength = String.Format("{0}", payloadBytes);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The digit count passed here includes the minus sign. For example, -5 counts as 2
      // characters.
      payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN, TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize, TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      int location = 0;
      // Reads from the start of the payload. Convert.ToInt16 throws OverflowException outside
      // -32768..32767. In-range values are clamped to -12..12 by the setter.
      TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref location, TIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize));
    }
    /// <summary>
    /// Sets the receipt of notifications
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      // With false, no property events are raised until notifications are switched back on.
      _SendNotification = send;
    }
 
    /// <summary>
    /// validates parameters for CTIMP017CT_Beamforming_MicREFGAIN
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicREFGAIN_REFGAIN_GAIN(Int16 timp017ct_beamforming_micrefgain_refgain_gain)
    {
      bool valid = true;
      // Accepts only -12..12. For an integer gain the fractional test below always passes.
      if (timp017ct_beamforming_micrefgain_refgain_gain < -12 || timp017ct_beamforming_micrefgain_refgain_gain > 12.0)
      {
          valid = false;
      }
      else if (((timp017ct_beamforming_micrefgain_refgain_gain - -12.0) % 1.0 != 0) && (timp017ct_beamforming_micrefgain_refgain_gain != 12.0))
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
        // Both a subscriber and the flag are required, so direct calls are also silenced while
        // notifications are off.
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
  }
}
