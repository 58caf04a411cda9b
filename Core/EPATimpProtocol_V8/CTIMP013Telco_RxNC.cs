/*
 * Holds one receive-side setting block (two byte parameters, an ID and two strings) in a packed
 * private struct and turns it into EPA text forms. The setters clamp numbers into range and store
 * a value only when its range check passes. Every set raises PropertyChanged unless notifications
 * are off, even when the value does not change. The static ParameterNumber, MaxParameterSize and
 * PropertyID values drive the config, macro and payload builders, which use sub-block 5 with
 * parameters 1 and 2. SetEPACommandPayload reads the fields back in the same order that
 * GetEPACommandPayload writes them.
 */
#pragma warning disable CS1591, CS1573, CS0465, CS0514, CS0108, CS0109

namespace EPATimpProtocol_V8
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml.Linq;
  using System.Runtime.InteropServices;
  using PelreTix;

  public partial class CTIMP013Telco_RxNC : System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// Sequential layout with Pack=1 keeps the fields in declaration order with no padding between
    /// them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
    private struct STIMP013Telco_RxNC
    {

      public byte TIMP013Telco_RxNC_NC_ENABLE;

      public byte TIMP013Telco_RxNC_NC_DEPTH;

      public uint ID;

      public string RmrLabel;

      public string RmrType;

    }

    /// <summary>
    /// Every property reads and writes this single struct field, and Equals compares its members
    /// directly.
    /// </summary>
    private STIMP013Telco_RxNC _TIMP013Telco_RxNC;

    protected List<XElement> _UnknownNodes = new List<XElement>();

    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Tested both in each setter and in OnPropertyChanged, and changed only through
    /// SetSendNotification.
    /// </summary>
    protected bool _SendNotification = true;

    public CTIMP013Telco_RxNC()
    {
      // A default struct holds null strings, so both start as empty. SetDefaultValues then finds
      // them already equal to "" and leaves them as they are.
      _TIMP013Telco_RxNC.RmrLabel = string.Empty;
      _TIMP013Telco_RxNC.RmrType = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// this() applies the defaults first, then each value is copied through the setters, so the
    /// copy is clamped and checked again.
    /// </summary>
    public CTIMP013Telco_RxNC(CTIMP013Telco_RxNC timp013telco_rxnc) : this()
    {
      SetValues(timp013telco_rxnc);
    }

    ~CTIMP013Telco_RxNC()
    {
    }

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    public byte TIMP013Telco_RxNC_NC_ENABLE
    {
      get 
      {
        return _TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_ENABLE;
      }
      set 
      {
        if(value != _TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_ENABLE)
        {
          byte checkedValue = value;
          // The clamp and IsValidTIMP013Telco_RxNC_NC_ENABLE share the range 0..2, so a set of 9
          // stores 2 and the check then passes.
          if(checkedValue > 2) checkedValue = 2;
          if(checkedValue < 0) checkedValue = 0;
          if(IsValidTIMP013Telco_RxNC_NC_ENABLE(checkedValue))
            _TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_ENABLE = checkedValue;
        }
        if(_SendNotification) OnPropertyChanged("TIMP013Telco_RxNC_NC_ENABLE");
      }
    }

    public byte TIMP013Telco_RxNC_NC_DEPTH
    {
      get 
      {
        return _TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_DEPTH;
      }
      set 
      {
        if(value != _TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_DEPTH)
        {
          byte checkedValue = value;
          // Any byte ends in the range 6..15: 3 becomes 6 and 20 becomes 15.
          if(checkedValue > 15) checkedValue = 15;
          if(checkedValue < 6) checkedValue = 6;
          if(IsValidTIMP013Telco_RxNC_NC_DEPTH(checkedValue))
            _TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_DEPTH = checkedValue;
        }
        if(_SendNotification) OnPropertyChanged("TIMP013Telco_RxNC_NC_DEPTH");
      }
    }

    public uint ID
    {
      get 
      {
        return _TIMP013Telco_RxNC.ID;
      }
      set 
      {
        if(value != _TIMP013Telco_RxNC.ID)
        {
          uint checkedValue = value;
          // Values above 4294967040 are capped to it, which is the upper bound IsValidID accepts.
          if(checkedValue > 4294967040) checkedValue = 4294967040;
          if(checkedValue < 0) checkedValue = 0;
          if(IsValidID(checkedValue))
            _TIMP013Telco_RxNC.ID = checkedValue;
        }
        if(_SendNotification) OnPropertyChanged("ID");
      }
    }

    public string RmrLabel
    {
      get 
      {
        return _TIMP013Telco_RxNC.RmrLabel;
      }
      set 
      {
        if(value != _TIMP013Telco_RxNC.RmrLabel)
        {
          string checkedValue = value;
          // Strings are not clamped. A null value, or one longer than 255 characters, fails the
          // check and is dropped, so the old value stays, yet the notification below still fires.
          if(IsValidRmrLabel(checkedValue))
            _TIMP013Telco_RxNC.RmrLabel = checkedValue;
        }
        if(_SendNotification) OnPropertyChanged("RmrLabel");
      }
    }

    public string RmrType
    {
      get 
      {
        return _TIMP013Telco_RxNC.RmrType;
      }
      set 
      {
        if(value != _TIMP013Telco_RxNC.RmrType)
        {
          string checkedValue = value;
          if(IsValidRmrType(checkedValue))
            _TIMP013Telco_RxNC.RmrType = checkedValue;
        }
        if(_SendNotification) OnPropertyChanged("RmrType");
      }
    }

    /// <summary>
    /// Written as the third field of each config line and matched against parameterNumber in
    /// GetEPAMacroString.
    /// </summary>
    public static uint TIMP013Telco_RxNC_NC_ENABLE_ParameterNumber
    {
      get { return 1; }
    }

    /// <summary>
    /// Used as the field width in the command payload. The widths 3 and 6 add up to the payload
    /// length of 9.
    /// </summary>
    public static uint TIMP013Telco_RxNC_NC_ENABLE_MaxParameterSize
    {
      get { return 3; }
    }

    public static uint TIMP013Telco_RxNC_NC_ENABLE_PropertyID
    {
      get { return 246; }
    }

    public static uint TIMP013Telco_RxNC_NC_DEPTH_ParameterNumber
    {
      get { return 2; }
    }

    public static uint TIMP013Telco_RxNC_NC_DEPTH_MaxParameterSize
    {
      get { return 6; }
    }

    public static uint TIMP013Telco_RxNC_NC_DEPTH_PropertyID
    {
      get { return 247; }
    }

    public static uint ID_ParameterNumber
    {
      get { return 0; }
    }

    /// <summary>
    /// ID has width 0, so it adds nothing to the payload length.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
      get { return 0; }
    }

    public static uint ID_PropertyID
    {
      get { return 5480; }
    }

    public static uint RmrLabel_ParameterNumber
    {
      get { return 0; }
    }

    public static uint RmrLabel_MaxParameterSize
    {
      get { return 0; }
    }

    public static uint RmrLabel_PropertyID
    {
      get { return 65538; }
    }

    public static uint RmrType_ParameterNumber
    {
      get { return 0; }
    }

    public static uint RmrType_MaxParameterSize
    {
      get { return 0; }
    }

    public static uint RmrType_PropertyID
    {
      get { return 65539; }
    }

    /// <summary>
    /// The defaults go through the setters. A depth of 7 lies inside 6..15, so it is stored as
    /// given.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP013Telco_RxNC_NC_ENABLE = 0;
      TIMP013Telco_RxNC_NC_DEPTH = 7;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// The argument must not be null, or its first property read throws NullReferenceException.
    /// </summary>
    public void SetValues(CTIMP013Telco_RxNC timp013telco_rxnc)
    {
      TIMP013Telco_RxNC_NC_ENABLE = timp013telco_rxnc.TIMP013Telco_RxNC_NC_ENABLE;
      TIMP013Telco_RxNC_NC_DEPTH = timp013telco_rxnc.TIMP013Telco_RxNC_NC_DEPTH;
      ID = timp013telco_rxnc.ID;
      RmrLabel = timp013telco_rxnc.RmrLabel;
      RmrType = timp013telco_rxnc.RmrType;
    }

    /// <summary>
    /// The strings are compared with ==, which compares their contents rather than their
    /// references.
    /// </summary>
    public override bool Equals(object other)
    {
      bool result = false;
      if(other is CTIMP013Telco_RxNC && 
        _TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_ENABLE == ((CTIMP013Telco_RxNC)other)._TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_ENABLE && 
        _TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_DEPTH == ((CTIMP013Telco_RxNC)other)._TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_DEPTH && 
        _TIMP013Telco_RxNC.ID == ((CTIMP013Telco_RxNC)other)._TIMP013Telco_RxNC.ID && 
        _TIMP013Telco_RxNC.RmrLabel == ((CTIMP013Telco_RxNC)other)._TIMP013Telco_RxNC.RmrLabel && 
        _TIMP013Telco_RxNC.RmrType == ((CTIMP013Telco_RxNC)other)._TIMP013Telco_RxNC.RmrType)
        result = true;
      return result;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// The checks are joined with ||, so this returns true as soon as any one field passes its own
    /// check.
    /// </summary>
    public virtual bool IsValid()
    {
      return IsValidTIMP013Telco_RxNC_NC_ENABLE(_TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_ENABLE) ||
        IsValidTIMP013Telco_RxNC_NC_DEPTH(_TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_DEPTH) ||
        IsValidID(_TIMP013Telco_RxNC.ID) ||
        IsValidRmrLabel(_TIMP013Telco_RxNC.RmrLabel) ||
        IsValidRmrType(_TIMP013Telco_RxNC.RmrType);
    }

    /// <summary>
    /// Builds the prefix "5,&lt;ID&gt;," and passes it on. For example, ID 12, enable 1 and depth 7
    /// append "5,12,5,1,1\r\n" and "5,12,5,2,7\r\n".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = String.Format("{0},{1},", (ushort)5, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends to configString rather than replacing it, so a caller can collect several blocks
    /// into one string. Each line is the prefix, then sub-block 5, the parameter number and the
    /// value.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, TIMP013Telco_RxNC_NC_ENABLE);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)2, TIMP013Telco_RxNC_NC_DEPTH);
    }

    /// <summary>
    /// Overwrites configString with just the sub-block and ID, for example "5,12", with no trailing
    /// comma or newline.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = String.Format("{0},{1}", (ushort)5, ID);
    }

    /// <summary>
    /// The result stays empty unless subBlockNumber is 5 and parameterNumber is 1 or 2. For
    /// example, prefix "P", block 5, parameter 2 and depth 9 give "P,9".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = String.Empty;
      string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if(subBlockNumber == 5)
      {
        switch(parameterNumber)
        {
          case 1:
            macrostring = String.Format("{0},{1}", prefix, TIMP013Telco_RxNC_NC_ENABLE);
            break;
          case 2:
            macrostring = String.Format("{0},{1}", prefix, TIMP013Telco_RxNC_NC_DEPTH);
            break;
        }
      }
    }

    /// <summary>
    /// Adds up the static widths 3 + 6 + 0 and returns the total as decimal text, here "9".
    /// </summary>
    public virtual void GetEPAPayloadLength (ref string payloadLength)
    {
      uint payload_length = TIMP013Telco_RxNC_NC_ENABLE_MaxParameterSize +
          TIMP013Telco_RxNC_NC_DEPTH_MaxParameterSize +
          ID_MaxParameterSize;
      payloadLength = String.Format("{0}", payload_length);
    }

    /// <summary>
    /// Appends enable and then depth. Each one passes its MaxParameterSize width and the length of
    /// its decimal text to C1Packet.ConvertNumberToString.
    /// </summary>
    public virtual void GetEPACommandPayload (ref string payload)
    {
      payload = payload + C1Packet.ConvertNumberToString(TIMP013Telco_RxNC_NC_ENABLE, TIMP013Telco_RxNC_NC_ENABLE_MaxParameterSize, TIMP013Telco_RxNC_NC_ENABLE.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP013Telco_RxNC_NC_DEPTH, TIMP013Telco_RxNC_NC_DEPTH_MaxParameterSize, TIMP013Telco_RxNC_NC_DEPTH.ToString().Length);
    }

    /// <summary>
    /// startIndex is passed by ref, so the depth read starts where the enable read stopped. That is
    /// why the read order must match GetEPACommandPayload.
    /// </summary>
    public virtual void SetEPACommandPayload (string payload)
    {
      int startIndex = 0;
      // The parsed numbers go through the setters, so they are clamped. A number above 255 makes
      // Convert.ToByte throw OverflowException first.
      TIMP013Telco_RxNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP013Telco_RxNC_NC_ENABLE_MaxParameterSize));
      TIMP013Telco_RxNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP013Telco_RxNC_NC_DEPTH_MaxParameterSize));
    }

    /// <summary>
    /// With false, the setters still store values but raise no PropertyChanged until this is called
    /// again with true.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }

    protected virtual void OnPropertyChanged(String name)
    {
      // Fires only when a handler is attached and notifications are on.
      if(PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }

    /// <summary>
    /// Accepts only the values 0, 1 and 2, the same range the setter clamps to.
    /// </summary>
    protected bool IsValidTIMP013Telco_RxNC_NC_ENABLE(byte timp013telco_rxnc_nc_enable)
    {
      bool result = true;
      if(timp013telco_rxnc_nc_enable < 0 || timp013telco_rxnc_nc_enable > 2)
      {
        result = false;
      }
      else if(timp013telco_rxnc_nc_enable % 1 != 0 && timp013telco_rxnc_nc_enable != 2)
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Accepts only 6 through 15, so the default of 7 and every clamped value pass.
    /// </summary>
    protected bool IsValidTIMP013Telco_RxNC_NC_DEPTH(byte timp013telco_rxnc_nc_depth)
    {
      bool result = true;
      if(timp013telco_rxnc_nc_depth < 6 || timp013telco_rxnc_nc_depth > 15)
      {
        result = false;
      }
      else if((timp013telco_rxnc_nc_depth - 6) % 1 != 0 && timp013telco_rxnc_nc_depth != 15)
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Accepts any uint up to 4294967040.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool result = true;
      if(id < 0 || id > 4294967040)
      {
        result = false;
      }
      else if(id % 1 != 0 && id != 4294967040)
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// An empty string is accepted. Only null or a length over 255 fails.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool result = true;
      if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Same rule as IsValidRmrLabel: null or more than 255 characters is rejected.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool result = true;
      if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        result = false;
      }
      return result;
    }
  }
}
#pragma warning restore CS1591, CS1573, CS0465, CS0514, CS0108, CS0109
