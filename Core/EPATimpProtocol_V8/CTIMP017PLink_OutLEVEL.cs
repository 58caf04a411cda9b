using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using System.ComponentModel;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Unit level configuration
  /// </summary>
  public class CTIMP017PLink_OutLEVEL: INotifyPropertyChanged
  {
    /// <summary>
    /// Sequential layout with 1-byte packing. This struct holds the raw field values behind the
    /// public properties of the level block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP017PLink_OutLEVEL
    {
      public string TIMP017PLink_OutLEVEL_LEVEL_LABEL;   
      public uint ID;  
      public string RmrLabel;            
      public string RmrType;            

    }

    #region Data members
    /// <summary>
    /// class data of C structure timp017plink_outLEVEL 
    /// </summary>
    private STIMP017PLink_OutLEVEL _TIMP017PLink_OutLEVEL;
    /// <summary>
    /// the xml nodes that aren't mapped to a property
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    /// <summary>
    /// the xml attributes that aren't mapped to a property
    /// </summary>
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    #endregion

    #region Standard methods

    /// <summary>
    /// Constructor of class CTIMP017PLink_OutLEVEL
    /// </summary>
    public CTIMP017PLink_OutLEVEL()
    {
      // The strings are set to empty so the getters never return the struct's default null.
      _TIMP017PLink_OutLEVEL.TIMP017PLink_OutLEVEL_LEVEL_LABEL = string.Empty;
      _TIMP017PLink_OutLEVEL.RmrLabel = string.Empty;
      _TIMP017PLink_OutLEVEL.RmrType = string.Empty;
      // Defaults are assigned through the setters, so each one is validated and raises
      // PropertyChanged.
      SetDefaultValues();
    }
    
    /// <summary>
    /// Copy constructor of class CTIMP017PLink_OutLEVEL
    /// </summary>
    public CTIMP017PLink_OutLEVEL(CTIMP017PLink_OutLEVEL timp017plink_outlevel) : this()
    {
      SetValues(timp017plink_outlevel);
    }
    
    /// <summary>
    /// Destructor of class CTIMP017PLink_OutLEVEL
    /// </summary>
    ~CTIMP017PLink_OutLEVEL()
    { 
    }

    /// <summary>
    /// Initializes all members to their default value
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // The label is read-only on the device side, yet it is still reset and copied locally like
      // the other members.
      TIMP017PLink_OutLEVEL_LEVEL_LABEL = "";
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies the values of all members to this object
    /// </summary>
    public void SetValues(CTIMP017PLink_OutLEVEL timp017plink_outlevel)
    {
      // The label is copied through its setter, so a source label over 129 characters would not be
      // taken. The copy keeps its current value instead.
      TIMP017PLink_OutLEVEL_LEVEL_LABEL = timp017plink_outlevel.TIMP017PLink_OutLEVEL_LEVEL_LABEL;
      ID = timp017plink_outlevel.ID;
      RmrLabel = timp017plink_outlevel.RmrLabel;
      RmrType = timp017plink_outlevel.RmrType;
    }
    
    /// <summary>
    /// Returns true if all members of this object instance has
    /// identical values compared to the specified other object.
    /// </summary>
    /// <param name="other"> the reference object to compare this object to </param>
    public override bool Equals(object other)
    {
      return other is CTIMP017PLink_OutLEVEL &&
      _TIMP017PLink_OutLEVEL.TIMP017PLink_OutLEVEL_LEVEL_LABEL == ((CTIMP017PLink_OutLEVEL)other)._TIMP017PLink_OutLEVEL.TIMP017PLink_OutLEVEL_LEVEL_LABEL && 
      _TIMP017PLink_OutLEVEL.ID == ((CTIMP017PLink_OutLEVEL)other)._TIMP017PLink_OutLEVEL.ID && 
      _TIMP017PLink_OutLEVEL.RmrLabel == ((CTIMP017PLink_OutLEVEL)other)._TIMP017PLink_OutLEVEL.RmrLabel && 
      _TIMP017PLink_OutLEVEL.RmrType == ((CTIMP017PLink_OutLEVEL)other)._TIMP017PLink_OutLEVEL.RmrType;
    }

    /// <summary>
    /// Returns has code for the object.
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns true if at least one of the members of the class has 
    /// a value assigned that differs from the default value.
    /// </summary>
    public virtual bool IsValid()
    {
      return IsValidTIMP017PLink_OutLEVEL_LEVEL_LABEL(_TIMP017PLink_OutLEVEL.TIMP017PLink_OutLEVEL_LEVEL_LABEL) ||  IsValidID(_TIMP017PLink_OutLEVEL.ID) ||  IsValidRmrLabel(_TIMP017PLink_OutLEVEL.RmrLabel) ||  IsValidRmrType(_TIMP017PLink_OutLEVEL.RmrType);
    }
    #endregion

    #region Configuration and Request commands

    /// <summary>
    /// Generates a string with all configuration values in syntax that is readable by the ETS command Get Configuration Request by the PMUC interface
    /// <param name="configString">string with all configuration information for this block</param>
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Standalone prefix for the level block: block type 1 followed by the ID. With ID 2 it is
      // "1,2,".
      string configBeginning = string.Format("{0},{1},",1,ID);
      GetEPAConfigString(configBeginning, ref configString);
    }
    
    /// <summary>
    /// Generates a string with all configuration values in syntax that is readable by the ETS command Get Configuration Request by the PMUC interface
    /// <param name="configBeginning">the beginning of the string with all configuration information for this block</param>
    /// <param name="configString">string with all configuration information for this block and all group blocks</param>
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Each call appends one line: the prefix, then sub-block 1, parameter 7 and the label,
      // ending in CRLF. Called from the parent with "19,5," and label "Lobby", it adds
      // "19,5,1,7,Lobby\r\n".
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,1,7,TIMP017PLink_OutLEVEL_LEVEL_LABEL);
    }

    /// <summary>
    /// Generates a string with the block type and number in syntax that is readable by the ETS command Get Configuration Request (Path mode) by the PMUC interface
    /// <param name="configString">string with block type and number of group owner</param>
    /// </summary>  
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // This overwrites configString rather than appending to it. With ID 2 the result is "1,2".
      configString = string.Format("{0},{1}",1,ID);
    }

    /// <summary>
    /// Generates a string with all command payload in syntax that is readable by the ETS command macroDetails Command by the processor interface 
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // The string is cleared first, so any combination other than sub-block 1 with parameter 7
      // yields an empty string.
      macrostring = string.Empty;
      
      string rootstring = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
      switch (subBlockNumber)
      {
        case 1:
          switch (parameterNumber)
          {
            case 7:
              // The value is formatted from prefix, not from rootstring. If the parent passes
              // "M,1,7," as prefix, the result is "M,1,7,,Lobby".
              macrostring = string.Format("{0},{1}",prefix, TIMP017PLink_OutLEVEL_LEVEL_LABEL);
              break;
            default:
              break;
          }
          break;
        default:
          break;
      }
    }
      
    /// <summary>
    /// Generates a string representing the payload length for a given command 
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // The total is 129 for the label plus 0 for the ID, so the string is "129".
      uint ret = 
        TIMP017PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize +
        ID_MaxParameterSize;
      
      payloadLength = string.Format("{0}",ret);
    }

    /// <summary>
    /// Generates a string with all command payload in syntax that is readable by the ETS command Configuration Command byte array 
    /// </summary>
    /// <param name="payload">the string to which the command payload is appended</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The label is padded with NUL characters to the 129-character field length that
      // SetEPACommandPayload reads.
      payload += TIMP017PLink_OutLEVEL_LEVEL_LABEL.PadRight(129, '\0');
    }
    
    /// <summary>
    /// Sets all command payload according the configuration of the interface block 
    /// </summary>
    /// <param name="payload">the string containing the command payload information</param>
    public virtual void SetEPACommandPayload(string payload)
    {
      int pos = 0;
      // The label is read as a fixed 129-character field and trailing NUL padding is trimmed. A
      // payload shorter than 129 characters makes Substring throw ArgumentOutOfRangeException.
      TIMP017PLink_OutLEVEL_LEVEL_LABEL = payload.Substring(pos,129).Trim('\0');
      // pos marks where a following field would start. The label is the only field read here.
      pos += 129;
    }

        /// <summary>
        /// Set send notification value, default is true.
        /// True: all changes of properties will generate a "PropertyChanged" notification
        /// False: changes of properties will not generate notifications
        /// <param name="send"> send flag </param>
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Properties

        /// <summary>
        /// TIMP017PLink_OutLEVEL_LEVEL_LABEL 
        /// </summary>
        public string TIMP017PLink_OutLEVEL_LEVEL_LABEL
        { 
            get
            {
                return _TIMP017PLink_OutLEVEL.TIMP017PLink_OutLEVEL_LEVEL_LABEL;
            }
            set
            {
                // Only strings that are not null and are at most 129 characters are stored.
                // Anything else leaves the label unchanged, and a notification is still raised.
                if (value != _TIMP017PLink_OutLEVEL.TIMP017PLink_OutLEVEL_LEVEL_LABEL)
                {
                    string timp017plink_outlevel_level_label = value;
                    // check if the values to set is between the allowed values; if yes, set it
                    if (IsValidTIMP017PLink_OutLEVEL_LEVEL_LABEL(timp017plink_outlevel_level_label))
                    {
                        _TIMP017PLink_OutLEVEL.TIMP017PLink_OutLEVEL_LEVEL_LABEL = timp017plink_outlevel_level_label;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017PLink_OutLEVEL_LEVEL_LABEL");
            }
        }
        /// <summary>
        /// ID 
        /// </summary>
        public uint ID
        { 
            get
            {
                return _TIMP017PLink_OutLEVEL.ID;
            }
            set
            {
                if (value != _TIMP017PLink_OutLEVEL.ID)
                {
                    uint id = value;
                    // Values above 0xffffff00 are clamped to it before validation, so they are
                    // stored as 4294967040 rather than rejected.
                    if (id > 0xffffff00)
                        id = 0xffffff00;
                    if (id < 0x00000000)
                        id = 0x00000000;
                    // all values in the valid range are valid for the native datatype
                    if (IsValidID(id))
                    {
                        _TIMP017PLink_OutLEVEL.ID = id;
                    }
                }
                // The notification fires even when the value was unchanged or rejected.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// RmrLabel 
        /// </summary>
        public string RmrLabel
        { 
            get
            {
                return _TIMP017PLink_OutLEVEL.RmrLabel;
            }
            set
            {
                // A null value, or one longer than 255 characters, keeps the old value.
                if (value != _TIMP017PLink_OutLEVEL.RmrLabel)
                {
                    string rmrlabel = value;
                    // check if the values to set is between the allowed values; if yes, set it
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017PLink_OutLEVEL.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// RmrType 
        /// </summary>
        public string RmrType
        { 
            get
            {
                return _TIMP017PLink_OutLEVEL.RmrType;
            }
            set
            {
                if (value != _TIMP017PLink_OutLEVEL.RmrType)
                {
                    string rmrtype = value;
                    // check if the values to set is between the allowed values; if yes, set it
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP017PLink_OutLEVEL.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// TIMP017PLink_OutLEVEL_LEVEL_LABEL
        /// Min Size: 1032 Bits; Max Size: 1032 Bits
        /// Access mode: ro
        /// </summary>
        public static uint TIMP017PLink_OutLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 7; }
        }
        /// <summary>
        /// TIMP017PLink_OutLEVEL_LEVEL_LABEL
        /// Min Size: 1032 Bits; Max Size: 1032 Bits
        /// Access mode: ro
        /// </summary>
        public static uint TIMP017PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            // The 129 here matches the 1032 bits stated above, since 1032 / 8 = 129.
            // SetEPACommandPayload relies on the same 129-character width.
            get { return 129; }
        }
        /// <summary>
        /// TIMP017PLink_OutLEVEL_LEVEL_LABEL
        /// Min Size: 1032 Bits; Max Size: 1032 Bits
        /// Access mode: ro
        /// </summary>
        public static uint TIMP017PLink_OutLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 1784; }
        }
        /// <summary>
        /// ID
        /// Min Size: 0 Bits; Max Size: 0 Bits
        /// Access mode: rw
        /// Specifies the ID of the PMUC. 
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// ID
        /// Min Size: 32 Bits; Max Size: 32 Bits
        /// Access mode: rw
        /// Specifies the ID of the PMUC. 
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// ID
        /// Min Size: 32 Bits; Max Size: 32 Bits
        /// Access mode: rw
        /// Specifies the ID of the PMUC. 
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        /// <summary>
        /// RmrLabel
        /// Min Size: 0 Bits; Max Size: 0 Bits
        /// Access mode: rw
        /// External Room monitor label. 
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// RmrLabel
        /// Min Size: 8 Bits; Max Size: 2040 Bits
        /// Access mode: rw
        /// External Room monitor label. 
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// RmrLabel
        /// Min Size: 8 Bits; Max Size: 2040 Bits
        /// Access mode: rw
        /// External Room monitor label. 
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        /// <summary>
        /// RmrType
        /// Min Size: 0 Bits; Max Size: 0 Bits
        /// Access mode: rw
        /// External Room monitor type. 
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// RmrType
        /// Min Size: 8 Bits; Max Size: 2040 Bits
        /// Access mode: rw
        /// External Room monitor type. 
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// RmrType
        /// Min Size: 8 Bits; Max Size: 2040 Bits
        /// Access mode: rw
        /// External Room monitor type. 
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }
        #endregion

        #region Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method is called by the Set accessor of each property.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well, so notifications stay off for direct calls after
            // SetSendNotification(false).
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        protected bool IsValidTIMP017PLink_OutLEVEL_LEVEL_LABEL(string timp017plink_outlevel_level_label)
        {
            bool ret = true;
            // A null label is invalid. The length limit of 129 matches the fixed field width used
            // in SetEPACommandPayload.
            if (timp017plink_outlevel_level_label == null)
            {
                ret = false;
            }
            else if (timp017plink_outlevel_level_label.Length > 129 || timp017plink_outlevel_level_label.Length < 0)
            {
                ret = false;
            } 
            return ret;
        }

        protected bool IsValidID(uint id)
        {
            bool ret = true;
            // The bound 4294967040 equals 0xffffff00, the value the ID setter clamps to.
            if ((id > 4294967040) || (id < 0))
            {
                ret = false;
            }
            else
            {
                if (((id - 0) % 1 != 0) && id != 4294967040)
                {
                    ret = false;
                } 
            }
            return ret;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            // A null string is invalid. Lengths from 0 to 255 characters are accepted.
            if (rmrlabel == null)
            {
                ret = false;
            }
            else if (rmrlabel.Length > 255 || rmrlabel.Length < 0)
            {
                ret = false;
            } 
            return ret;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null)
            {
                ret = false;
            }
            else if (rmrtype.Length > 255 || rmrtype.Length < 0)
            {
                ret = false;
            } 
            return ret;
        }

        /// <summary>
        /// used to set all configuration objects to send notifications on changes or not
        /// true: notifications are send
        /// false: notifications are not send
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

    }
}
