using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using System.ComponentModel;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Configuration for timp017plink_out
  /// </summary>
  public class CTIMP017PLink_Out: INotifyPropertyChanged
  {
    /// <summary>
    /// Sequential layout with 1-byte packing. This struct holds the raw field values that the
    /// public properties read and write.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP017PLink_Out
    {
      public uint ID;  
      public string RmrLabel;            
      public string RmrType;            
  
    }

    #region Data members

    /// <summary>
    /// class data of C structure CTIMP017PLink_OutLEVEL 
    /// </summary>
    private CTIMP017PLink_OutLEVEL _TIMP017PLink_OutLEVEL = new CTIMP017PLink_OutLEVEL();
    /// <summary>
    /// class data of C structure timp017plink_out 
    /// </summary>
    private STIMP017PLink_Out _TIMP017PLink_Out;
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
    /// Constructor of class CTIMP017PLink_Out
    /// </summary>
    public CTIMP017PLink_Out()
    {
      // A default struct leaves its string fields null. Setting them to empty first means the
      // getters never return null, even before SetDefaultValues runs.
      _TIMP017PLink_Out.RmrLabel = string.Empty;
      _TIMP017PLink_Out.RmrType = string.Empty;
      // SetDefaultValues goes through the property setters, so each assignment is validated and
      // raises PropertyChanged while _SendNotification is true.
      SetDefaultValues();
    }
    
    /// <summary>
    /// Copy constructor of class CTIMP017PLink_Out
    /// </summary>
    public CTIMP017PLink_Out(CTIMP017PLink_Out timp017plink_out) : this()
    {
      // The chained this() runs first, so every member gets its default before the source values
      // overwrite it.
      SetValues(timp017plink_out);
    }
    
    /// <summary>
    /// Destructor of class CTIMP017PLink_Out
    /// </summary>
    ~CTIMP017PLink_Out()
    { 
    }

    /// <summary>
    /// Initializes all members to their default value
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Every setter raises its notification even when the value does not change, so this method
      // notifies for each member.
      ID = 0;
      RmrLabel = "";
      RmrType = "";
      // The level block is reset first, which sets its ID to 0. Only then is its ID forced to 1.
      // Swapping these two lines would leave the level ID at 0.
      TIMP017PLink_OutLEVEL.SetDefaultValues();
      TIMP017PLink_OutLEVEL.ID = 1;
    }

    /// <summary>
    /// Copies the values of all members to this object
    /// </summary>
    public void SetValues(CTIMP017PLink_Out timp017plink_out)
    {
      ID = timp017plink_out.ID;
      RmrLabel = timp017plink_out.RmrLabel;
      RmrType = timp017plink_out.RmrType;
      // This builds a new level instance, so the copy and the source never share one object. The
      // new instance starts with _SendNotification true whatever this object's flag is, and the
      // level setter raises no notification.
      TIMP017PLink_OutLEVEL = new CTIMP017PLink_OutLEVEL(timp017plink_out.TIMP017PLink_OutLEVEL);
    }
    
    /// <summary>
    /// Returns true if all members of this object instance has
    /// identical values compared to the specified other object.
    /// </summary>
    /// <param name="other"> the reference object to compare this object to </param>
    public override bool Equals(object other)
    {
      // This compares the backing fields directly, so it raises no notifications. The level block
      // is compared through its own Equals.
      return other is CTIMP017PLink_Out &&
      _TIMP017PLink_Out.ID == ((CTIMP017PLink_Out)other)._TIMP017PLink_Out.ID && 
      _TIMP017PLink_Out.RmrLabel == ((CTIMP017PLink_Out)other)._TIMP017PLink_Out.RmrLabel && 
      _TIMP017PLink_Out.RmrType == ((CTIMP017PLink_Out)other)._TIMP017PLink_Out.RmrType &&
      _TIMP017PLink_OutLEVEL.Equals(((CTIMP017PLink_Out)other)._TIMP017PLink_OutLEVEL);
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
      return IsValidID(_TIMP017PLink_Out.ID) ||  IsValidRmrLabel(_TIMP017PLink_Out.RmrLabel) ||  IsValidRmrType(_TIMP017PLink_Out.RmrType);
    }
    #endregion

    #region Configuration and Request commands

    /// <summary>
    /// Generates a string with all configuration values in syntax that is readable by the ETS command Get Configuration Request by the PMUC interface
    /// <param name="configString">string with all configuration information for this block</param>
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // The block prefix is type 19 followed by the ID. With ID 5 it is "19,5,". The level lines
      // are written under this same prefix, not the level's own "1,<ID>," prefix.
      string configBeginning = string.Format("{0},{1},",19,ID);
      // This block's own lines are added first and the level lines after them. The string is
      // appended to, never reset.
      GetEPAConfigString(configBeginning, ref configString);
      _TIMP017PLink_OutLEVEL.GetEPAConfigString(configBeginning, ref configString);
    }
    
    /// <summary>
    /// Generates a string with all configuration values in syntax that is readable by the ETS command Get Configuration Request by the PMUC interface
    /// <param name="configBeginning">the beginning of the string with all configuration information for this block</param>
    /// <param name="configString">string with all configuration information for this block and all group blocks</param>
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    /// <summary>
    /// Generates a string with the block type and number in syntax that is readable by the ETS command Get Configuration Request (Path mode) by the PMUC interface
    /// <param name="configString">string with block type and number of group owner</param>
    /// </summary>  
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // This overwrites configString rather than appending to it. With ID 5 the result is "19,5".
      configString = string.Format("{0},{1}",19,ID);
    }

    /// <summary>
    /// Generates a string with all command payload in syntax that is readable by the ETS command macroDetails Command by the processor interface 
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // The string is cleared first, so a sub-block number with no case returns an empty string.
      macrostring = string.Empty;
      
      // With prefix "M", sub-block 1 and parameter 7, rootstring is "M,1,7,". That rootstring
      // becomes the prefix handed to the level block.
      string rootstring = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
      switch (subBlockNumber)
      {
        case 19:
          break;
        case 1:
          // Sub-block 1 is handled by the level block. It builds the final string from rootstring
          // and the same parameter number.
          _TIMP017PLink_OutLEVEL.GetEPAMacroString(rootstring, subBlockNumber, parameterNumber, ref macrostring);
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
      // Only this block's own ID size is counted. The level block's sizes are not added here.
      uint ret = 
        ID_MaxParameterSize;
      
      payloadLength = string.Format("{0}",ret);
    }

    /// <summary>
    /// Generates a string with all command payload in syntax that is readable by the ETS command Configuration Command byte array 
    /// </summary>
    /// <param name="payload">the string to which the command payload is appended</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
    }
    
    /// <summary>
    /// Sets all command payload according the configuration of the interface block 
    /// </summary>
    /// <param name="payload">the string containing the command payload information</param>
    public virtual void SetEPACommandPayload(string payload)
    {
    }

        /// <summary>
        /// Set send notification value, default is true.
        /// True: all changes of properties will generate a "PropertyChanged" notification
        /// False: changes of properties will not generate notifications
        /// <param name="send"> send flag </param>
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // This flag gates both this object's setters and OnPropertyChanged.
            _SendNotification = send;

            // The flag is passed only to the level instance held right now. A level object set
            // later through TIMP017PLink_OutLEVEL keeps its own flag.
            _TIMP017PLink_OutLEVEL.SetSendNotification(send);
        }
        #endregion

        #region Properties

        /// <summary>
        /// ID 
        /// </summary>
        public uint ID
        { 
            get
            {
                return _TIMP017PLink_Out.ID;
            }
            set
            {
                if (value != _TIMP017PLink_Out.ID)
                {
                    uint id = value;
                    // Values above 0xffffff00 (4294967040) are clamped to it rather than rejected.
                    // For example, 0xffffffff is stored as 0xffffff00.
                    if (id > 0xffffff00)
                        id = 0xffffff00;
                    if (id < 0x00000000)
                        id = 0x00000000;
                    // all values in the valid range are valid for the native datatype
                    if (IsValidID(id))
                    {
                        _TIMP017PLink_Out.ID = id;
                    }
                }
                // The notification fires whether or not the stored value changed.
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
                return _TIMP017PLink_Out.RmrLabel;
            }
            set
            {
                // A null value, or one longer than 255 characters, is ignored and the old value is
                // kept. The notification is still raised.
                if (value != _TIMP017PLink_Out.RmrLabel)
                {
                    string rmrlabel = value;
                    // check if the values to set is between the allowed values; if yes, set it
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017PLink_Out.RmrLabel = rmrlabel;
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
                return _TIMP017PLink_Out.RmrType;
            }
            set
            {
                // The same rule applies as for RmrLabel: null or more than 255 characters leaves
                // the stored value unchanged.
                if (value != _TIMP017PLink_Out.RmrType)
                {
                    string rmrtype = value;
                    // check if the values to set is between the allowed values; if yes, set it
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP017PLink_Out.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// Gets or sets the value of TIMP017PLink_OutLEVEL.
        /// </summary>
        public CTIMP017PLink_OutLEVEL TIMP017PLink_OutLEVEL
        {
            get { return _TIMP017PLink_OutLEVEL; }
            // This setter swaps the instance with no validation and no notification. Callers such
            // as GetEPAMacroString then use whatever instance is set.
            set { _TIMP017PLink_OutLEVEL = value; }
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
            // The flag is checked again here, so direct calls to OnPropertyChanged also respect
            // SetSendNotification.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        protected bool IsValidID(uint id)
        {
            bool ret = true;
            // The upper bound 4294967040 equals 0xffffff00, the same limit the ID setter clamps
            // to.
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
            // A null string is invalid. Otherwise any length from 0 to 255 characters is accepted,
            // including the empty string.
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

        // checks if an other CTIMP017PLink_OutLEVEL is configured equally to this one
        public bool TIMP017PLink_OutLEVELEquals(CTIMP017PLink_OutLEVEL other)
        {
            // This uses the level block's field-by-field Equals, not reference equality.
            return _TIMP017PLink_OutLEVEL.Equals(other);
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
