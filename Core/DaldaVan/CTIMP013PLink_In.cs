/*
 * Holds an ID and two label strings for an input link, and owns one CTIMP013PLink_InLEVEL child
 * that does the parameter work. The link's own config, payload and macro parts are empty.
 * GetEPAConfigString passes the prefix "18,<ID>," to the child, and GetEPAMacroString forwards
 * sub-block 1 requests to it. Equals, SetValues, SetDefaultValues and SetSendNotification each
 * reach into the child as well, so the child must be non-null whenever any of them runs.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using EPATimpProtocol_V8;

namespace DaldaVan
{
  public class CTIMP013PLink_In : INotifyPropertyChanged
  {
      /// <summary>
      /// Same value as the literal 18 used in the config prefixes and in the sub-block check of
      /// GetEPAMacroString.
      /// </summary>
      public const ushort k_IPID = 18;
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP013PLink_In
    {
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    STIMP013PLink_In _TIMP013PLink_In;

    /// <summary>
    /// Created by the field initializer before the constructor body runs, so SetDefaultValues can
    /// use it from the constructor.
    /// </summary>
    private CTIMP013PLink_InLEVEL _TIMP013PLink_InLEVEL = new CTIMP013PLink_InLEVEL();
    
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    protected bool _SendNotification = true;

    public CTIMP013PLink_In()
    {
      // Strings start empty rather than null. The setters reject null later, so they stay
      // non-null.
      _TIMP013PLink_In.RmrLabel = string.Empty;
      _TIMP013PLink_In.RmrType = string.Empty;

      SetDefaultValues();
    }

    public CTIMP013PLink_In(CTIMP013PLink_In timp013plink_in) : this()
    {
      SetValues(timp013plink_in);
    }

    ~CTIMP013PLink_In()
    {
    }

    #region Public Properties

    public uint ID
    {
      get { return _TIMP013PLink_In.ID; }
      set
      {
        // Values above 4294967040 are clamped to that bound. PropertyChanged is raised even if
        // nothing changed.
        if (value != _TIMP013PLink_In.ID)
        {
          uint uintValue = value;
          if (uintValue > 4294967040u)
            uintValue = 4294967040u;
          if (uintValue < 0u)
            uintValue = 0u;
          if (IsValidID(uintValue))
            _TIMP013PLink_In.ID = uintValue;
        }
        if (_SendNotification)
          OnPropertyChanged("ID");
      }
    }

    public string RmrLabel
    {
      get { return _TIMP013PLink_In.RmrLabel; }
      set
      {
        // Null or more than 255 characters is rejected and the previous value kept.
        if (value != _TIMP013PLink_In.RmrLabel)
        {
          string stringValue = value;
          if (IsValidRmrLabel(stringValue))
            _TIMP013PLink_In.RmrLabel = stringValue;
        }
        if (_SendNotification)
          OnPropertyChanged("RmrLabel");
      }
    }

    public string RmrType
    {
      get { return _TIMP013PLink_In.RmrType; }
      set
      {
        if (value != _TIMP013PLink_In.RmrType)
        {
          string stringValue = value;
          if (IsValidRmrType(stringValue))
            _TIMP013PLink_In.RmrType = stringValue;
        }
        if (_SendNotification)
          OnPropertyChanged("RmrType");
      }
    }

    /// <summary>
    /// The setter accepts any reference, including null, and raises no PropertyChanged. Callers
    /// must not assign null, because several methods call the child without checking.
    /// </summary>
    public CTIMP013PLink_InLEVEL TIMP013PLink_InLEVEL
    {
      get { return _TIMP013PLink_InLEVEL; }
      set { _TIMP013PLink_InLEVEL = value;}
    }

    /// <summary>
    /// The link's own parameter numbers and sizes are all 0. Its payload length is therefore "0",
    /// and the child's sizes are not added.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get { return 0u; }
    }

    public static uint ID_MaxParameterSize
    {
      get { return 0u; }
    }

    public static uint ID_PropertyID
    {
      get { return 5480u; }
    }

    public static uint RmrLabel_ParameterNumber
    {
      get { return 0u; }
    }

    public static uint RmrLabel_MaxParameterSize
    {
      get { return 0u; }
    }

    public static uint RmrLabel_PropertyID
    {
      get { return 65538u; }
    }

    public static uint RmrType_ParameterNumber
    {
      get { return 0u; }
    }

    public static uint RmrType_MaxParameterSize
    {
      get { return 0u; }
    }

    public static uint RmrType_PropertyID
    {
      get { return 65539u; }
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Set the data to some default values.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      ID = 0u;
      RmrLabel = "";
      RmrType = "";
      // The child is reset first and its ID set to 1 afterwards, so the ID survives whatever the
      // child's own defaults set.
      TIMP013PLink_InLEVEL.SetDefaultValues();
      TIMP013PLink_InLEVEL.ID = 1;      
    }

    public void SetValues(CTIMP013PLink_In timp013plink_in)
    {
      ID = timp013plink_in.ID;
      RmrLabel = timp013plink_in.RmrLabel;
      RmrType = timp013plink_in.RmrType;
      // Replaces the child with a new instance built from the source's child, so the two links do
      // not share one child object.
      TIMP013PLink_InLEVEL = new CTIMP013PLink_InLEVEL(timp013plink_in.TIMP013PLink_InLEVEL);
    }

    public override bool Equals(object other)
    {
      if (!(other is CTIMP013PLink_In))
        return false;

      if (_TIMP013PLink_In.ID != ((CTIMP013PLink_In)other)._TIMP013PLink_In.ID)
        return false;
      if (_TIMP013PLink_In.RmrLabel != ((CTIMP013PLink_In)other)._TIMP013PLink_In.RmrLabel)
        return false;
      if (_TIMP013PLink_In.RmrType != ((CTIMP013PLink_In)other)._TIMP013PLink_In.RmrType)
        return false;
      
      // The child takes part in equality. GetHashCode leaves it out.
      if (!_TIMP013PLink_InLEVEL.Equals(((CTIMP013PLink_In)other)._TIMP013PLink_InLEVEL))
        return false;
      
      return true;
    }

    /// <summary>
    /// The hash uses the ID, label and type values, which Equals compares too. The level child is
    /// left out, so equal links still hash alike.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 31 + _TIMP013PLink_In.ID.GetHashCode();
        hash = hash * 31 + (_TIMP013PLink_In.RmrLabel == null ? 0 : _TIMP013PLink_In.RmrLabel.GetHashCode());
        hash = hash * 31 + (_TIMP013PLink_In.RmrType == null ? 0 : _TIMP013PLink_In.RmrType.GetHashCode());
        return hash;
      }
    }

    /// <summary>
    /// Returns true when any one of the three link fields passes its check. The child is not
    /// consulted.
    /// </summary>
    public virtual bool IsValid()
    {
      if (IsValidID(_TIMP013PLink_In.ID))
        return true;
      if (IsValidRmrLabel(_TIMP013PLink_In.RmrLabel))
        return true;
      if (IsValidRmrType(_TIMP013PLink_In.RmrType))
        return true;
      
      return false;
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1}," , (ushort)18 , ID);
      GetEPAConfigString(configBeginning, ref configString);
      // Runs after the empty overload, so only the child's lines are appended. With ID 4 the child
      // receives the prefix "18,4,".
      _TIMP013PLink_InLEVEL.GetEPAConfigString(configBeginning, ref configString);
    }
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    /// <summary>
    /// Replaces configString. With ID 4 the result is "18,4".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}" , (ushort)18, ID );
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      string configBeginning = string.Format("{0},{1},{2}," , prefix , subBlockNumber, parameterNumber);
      // Sub-block 18 leaves macrostring empty. Sub-block 1 is delegated, and any other sub-block
      // also gives an empty string.
      if (subBlockNumber == 18u)
      {
      }
      else if (subBlockNumber == 1u)
      {
        // The child gets "prefix,1,parameter," as its prefix. Example: prefix "M" with parameter 2
        // passes "M,1,2,".
        _TIMP013PLink_InLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber , ref macrostring);
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Only the link's own size, 0, so the result is "0".
      uint length = ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Adds nothing for the link itself.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
    }

    /// <summary>
    /// Reads nothing, so the link's fields stay as they were.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
    }

    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
      // Passes the same flag down, so one call silences or enables both the link and its child.
      _TIMP013PLink_InLEVEL.SetSendNotification(send);
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Accepts 0 through 4294967040 inclusive.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool valid = true;
      
      // Check range.
      if (id < 0u || id > 4294967040u)
      {
        valid = false;
      }
      // Check increment.
      else if (id % 1u != 0 && id != 4294967040u)
      {
        valid = false;
      }
      return valid;
    }
    /// <summary>
    /// Empty passes; null or more than 255 characters fails.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool valid = true;

      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidRmrType(string rmrtype)
    {
      bool valid = true;

      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        valid = false;
      }
      return valid;
    }
    #endregion

    /// <summary>
    /// Uses the child's Equals on the given object and ignores this link's own fields.
    /// </summary>
    public bool TIMP013PLink_InLEVELEquals(CTIMP013PLink_InLEVEL other)
    {
      return _TIMP013PLink_InLEVEL.Equals(other);
    }

    #region INotifyPropertyChanged Members

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Fires only when a handler is attached and notifications are on.
      if (PropertyChanged != null && _SendNotification)
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion
  }
}
