/*
 * Holds an ID and two label strings for a link reference, with the same clamp, validate and notify
 * setter pattern as the other setting classes. Its interface methods produce almost nothing. Only
 * GetEPAGroupConfigString yields text, and the payload length is 0. The config, macro and payload
 * methods exist with the common signatures but add or read nothing.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace DaldaVan
{
  public class CTIMP013PLinkReference : INotifyPropertyChanged
  {
      /// <summary>
      /// Same value as the literal 23 used in GetEPAConfigString and GetEPAGroupConfigString.
      /// </summary>
      public const ushort k_IPID = 23;
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP013PLinkReference
    {
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    /// <summary>
    /// Backing store for all three properties. Equals reads it directly.
    /// </summary>
    STIMP013PLinkReference _TIMP013PLinkReference;

    
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    protected bool _SendNotification = true;

    public CTIMP013PLinkReference()
    {
      // Strings start empty instead of null. Setters later reject null, so they never become null.
      _TIMP013PLinkReference.RmrLabel = string.Empty;
      _TIMP013PLinkReference.RmrType = string.Empty;

      SetDefaultValues();
    }

    public CTIMP013PLinkReference(CTIMP013PLinkReference timp013plinkreference) : this()
    {
      SetValues(timp013plinkreference);
    }

    ~CTIMP013PLinkReference()
    {
    }

    #region Public Properties

    public uint ID
    {
      get { return _TIMP013PLinkReference.ID; }
      set
      {
        // Values above 4294967040 are clamped to that bound. PropertyChanged is raised even when
        // the value is unchanged.
        if (value != _TIMP013PLinkReference.ID)
        {
          uint uintValue = value;
          if (uintValue > 4294967040u)
            uintValue = 4294967040u;
          if (uintValue < 0u)
            uintValue = 0u;
          if (IsValidID(uintValue))
            _TIMP013PLinkReference.ID = uintValue;
        }
        if (_SendNotification)
          OnPropertyChanged("ID");
      }
    }

    public string RmrLabel
    {
      get { return _TIMP013PLinkReference.RmrLabel; }
      set
      {
        // Null or longer than 255 characters is rejected and the old value kept. The event still
        // fires.
        if (value != _TIMP013PLinkReference.RmrLabel)
        {
          string stringValue = value;
          if (IsValidRmrLabel(stringValue))
            _TIMP013PLinkReference.RmrLabel = stringValue;
        }
        if (_SendNotification)
          OnPropertyChanged("RmrLabel");
      }
    }

    public string RmrType
    {
      get { return _TIMP013PLinkReference.RmrType; }
      set
      {
        if (value != _TIMP013PLinkReference.RmrType)
        {
          string stringValue = value;
          if (IsValidRmrType(stringValue))
            _TIMP013PLinkReference.RmrType = stringValue;
        }
        if (_SendNotification)
          OnPropertyChanged("RmrType");
      }
    }

    /// <summary>
    /// Every parameter number and size here is 0, so GetEPAPayloadLength returns "0".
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
      // Goes through the setters, so each default is validated and may raise PropertyChanged.
      ID = 0u;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies through the setters, so values are validated again. A null argument throws.
    /// </summary>
    public void SetValues(CTIMP013PLinkReference timp013plinkreference)
    {
      ID = timp013plinkreference.ID;
      RmrLabel = timp013plinkreference.RmrLabel;
      RmrType = timp013plinkreference.RmrType;
    }

    /// <summary>
    /// Compares ID and both strings by value. Any object that is not a CTIMP013PLinkReference gives
    /// false.
    /// </summary>
    public override bool Equals(object other)
    {
      if (!(other is CTIMP013PLinkReference))
        return false;
      
      if (_TIMP013PLinkReference.ID != ((CTIMP013PLinkReference)other)._TIMP013PLinkReference.ID)
        return false;
      if (_TIMP013PLinkReference.RmrLabel != ((CTIMP013PLinkReference)other)._TIMP013PLinkReference.RmrLabel)
        return false;
      if (_TIMP013PLinkReference.RmrType != ((CTIMP013PLinkReference)other)._TIMP013PLinkReference.RmrType)
        return false;
      
      return true;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns true as soon as one field passes its check, and false only if all three fail.
    /// </summary>
    public virtual bool IsValid()
    {
      if (IsValidID(_TIMP013PLinkReference.ID))
        return true;
      if (IsValidRmrLabel(_TIMP013PLinkReference.RmrLabel))
        return true;
      if (IsValidRmrType(_TIMP013PLinkReference.RmrType))
        return true;
      
      return false;
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the prefix "23,<ID>,", but the overload it calls appends nothing, so configString
      // comes back unchanged.
      string configBeginning = string.Format("{0},{1}," , (ushort)23 , ID);
      GetEPAConfigString(configBeginning, ref configString);
    }
    /// <summary>
    /// Intentionally empty: this class has no numbered parameters to write.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Replaces configString. For ID 5 the result is "23,5".
      configString = string.Format("{0},{1}" , (ushort)23, ID );
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Always leaves macrostring empty. The prefix built next is not used.
      macrostring = string.Empty;
      string configBeginning = string.Format("{0},{1},{2}," , prefix , subBlockNumber, parameterNumber);
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // ID_MaxParameterSize is 0, so the result is "0".
      uint length = ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Adds nothing, which matches the payload length of 0.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
    }

    /// <summary>
    /// Reads nothing, so the stored values stay as they were.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
    }

    public virtual void SetSendNotification(bool send = true)
    {
      // When false, setters store values silently.
      _SendNotification = send;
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
    /// Empty is allowed; null or more than 255 characters is not.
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

    #region INotifyPropertyChanged Members

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Fires only with a handler attached and notifications on.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification)
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion
  }
}
