/*
 * Holds one record made of a text label, a numeric ID and two Rmr strings, and turns it into the
 * text forms the EPA protocol code exchanges. Each property setter checks a new value before
 * storing it and then raises PropertyChanged unless notifications have been switched off with
 * SetSendNotification. Only the label travels in the command payload: GetEPACommandPayload writes
 * it as a fixed 129-character NUL-padded field, and SetEPACommandPayload reads that field back.
 * The config, group and macro strings tag the record with block number 1 and the current ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
  public class CTIMP017GPIO_Exp_OutputLEVEL : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing storage for the four properties; Equals compares these fields directly rather than
    /// going through the getters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP017GPIO_Exp_OutputLEVEL
    {
      public String TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL;
      public UInt32 ID;
      public String RmrLabel;
      public String RmrType;
    };

    private STIMP017GPIO_Exp_OutputLEVEL _TIMP017GPIO_Exp_OutputLEVEL;

    protected List<XElement> _UnknownNodes = new List<XElement>();     // Holds Unknown XML Nodes
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); // Holds Unknown XML Node Attributes
    protected bool _SendNotification = true;

    #region Constructors and Finalizer

    /// <summary>
    /// The string fields of a new struct are null, so they are set to empty here first;
    /// SetDefaultValues then assigns empty strings through the setters, which see no change and
    /// store nothing new.
    /// </summary>
    public CTIMP017GPIO_Exp_OutputLEVEL()
    {
      _TIMP017GPIO_Exp_OutputLEVEL.TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL = string.Empty;
      _TIMP017GPIO_Exp_OutputLEVEL.RmrLabel = string.Empty;
      _TIMP017GPIO_Exp_OutputLEVEL.RmrType = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// this() applies the defaults first, and SetValues then copies each value through the setters
    /// so it is checked again; a null source throws as soon as its first property is read.
    /// </summary>
    public CTIMP017GPIO_Exp_OutputLEVEL(CTIMP017GPIO_Exp_OutputLEVEL timp017gpio_exp_outputlevel) : this()
    {
      SetValues(timp017gpio_exp_outputlevel);
    }

    ~CTIMP017GPIO_Exp_OutputLEVEL() { }

    #endregion

    #region Properties

    /// <summary>
    /// A value equal to the current one skips the check. A null value or one longer than 129
    /// characters is dropped silently and the old label is kept. PropertyChanged is raised in every
    /// case, even when nothing was stored.
    /// </summary>
    public String TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL

    {
      get { return _TIMP017GPIO_Exp_OutputLEVEL.TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL; }
      set
      {
        if (value != _TIMP017GPIO_Exp_OutputLEVEL.TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL)
        {
          String timp017gpio_exp_outputlevel_level_label = value;
          if (IsValidTIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL(timp017gpio_exp_outputlevel_level_label)) _TIMP017GPIO_Exp_OutputLEVEL.TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL = timp017gpio_exp_outputlevel_level_label;
        }
        if (_SendNotification) OnPropertyChanged("TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL");
      }

    }

    public UInt32 ID

    {
      get { return _TIMP017GPIO_Exp_OutputLEVEL.ID; }
      set
      {
        if (value != _TIMP017GPIO_Exp_OutputLEVEL.ID)
        {
          UInt32 id = value;
          // Values above 4294967040 are clamped to it rather than rejected, so 4294967295 stores
          // 4294967040.
          if (id > 4294967040) id = 4294967040;
          if (id < 0) id = 0;
          if (IsValidID(id)) _TIMP017GPIO_Exp_OutputLEVEL.ID = id;
        }
        if (_SendNotification) OnPropertyChanged("ID");
      }

    }

    public String RmrLabel

    {
      get { return _TIMP017GPIO_Exp_OutputLEVEL.RmrLabel; }
      // Follows the label setter's pattern, with a 255-character limit.
      set
      {
        if (value != _TIMP017GPIO_Exp_OutputLEVEL.RmrLabel)
        {
          String rmrlabel = value;
          if (IsValidRmrLabel(rmrlabel)) _TIMP017GPIO_Exp_OutputLEVEL.RmrLabel = rmrlabel;
        }
        if (_SendNotification) OnPropertyChanged("RmrLabel");
      }

    }

    public String RmrType

    {
      get { return _TIMP017GPIO_Exp_OutputLEVEL.RmrType; }
      set
      {
        if (value != _TIMP017GPIO_Exp_OutputLEVEL.RmrType)
        {
          String rmrtype = value;
          if (IsValidRmrType(rmrtype)) _TIMP017GPIO_Exp_OutputLEVEL.RmrType = rmrtype;
        }
        if (_SendNotification) OnPropertyChanged("RmrType");
      }

    }

    #endregion

    #region Static Variables

    /// <summary>
    /// The label is parameter 1 of its sub-block and has a 129-character field, which the payload
    /// methods use. The other values have size 0, so they add nothing to the payload length.
    /// </summary>
    public static UInt32 TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL_ParameterNumber { get { return 1; } }
    public static UInt32 TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
    public static UInt32 TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL_PropertyID { get { return 2294; } }
    public static UInt32 ID_ParameterNumber { get { return 0; } }
    public static UInt32 ID_MaxParameterSize { get { return 0; } }
    public static UInt32 ID_PropertyID { get { return 5480; } }
    public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
    public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
    public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
    public static UInt32 RmrType_ParameterNumber { get { return 0; } }
    public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
    public static UInt32 RmrType_PropertyID { get { return 65539; } }
    #endregion

    #region Methods

    public virtual void SetDefaultValues()
    {
      // Each assignment goes through its setter, so defaults are checked like any other value and
      // are notified when notifications are on.
      TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL = @"";
      ID = 0;
      RmrLabel = @"";
      RmrType = @"";
    }

    /// <summary>
    /// Copies through the setters, so each copied value is checked and raises PropertyChanged when
    /// notifications are on.
    /// </summary>
    public void SetValues(CTIMP017GPIO_Exp_OutputLEVEL timp017gpio_exp_outputlevel)
    {
      TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL = timp017gpio_exp_outputlevel.TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL;
      ID = timp017gpio_exp_outputlevel.ID;
      RmrLabel = timp017gpio_exp_outputlevel.RmrLabel;
      RmrType = timp017gpio_exp_outputlevel.RmrType;
    }

    public override bool Equals(object other)
    {
      // Is the "other" CTIMP017GPIO_Exp_OutputLEVEL equals this CTIMP017GPIO_Exp_OutputLEVEL
      return (other is CTIMP017GPIO_Exp_OutputLEVEL)
        && _TIMP017GPIO_Exp_OutputLEVEL.TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL == ((CTIMP017GPIO_Exp_OutputLEVEL)(other))._TIMP017GPIO_Exp_OutputLEVEL.TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL
        && _TIMP017GPIO_Exp_OutputLEVEL.ID == ((CTIMP017GPIO_Exp_OutputLEVEL)(other))._TIMP017GPIO_Exp_OutputLEVEL.ID
        && _TIMP017GPIO_Exp_OutputLEVEL.RmrLabel == ((CTIMP017GPIO_Exp_OutputLEVEL)(other))._TIMP017GPIO_Exp_OutputLEVEL.RmrLabel
        && _TIMP017GPIO_Exp_OutputLEVEL.RmrType == ((CTIMP017GPIO_Exp_OutputLEVEL)(other))._TIMP017GPIO_Exp_OutputLEVEL.RmrType;
    }

    /// <summary>
    /// Returns Object's default hash, which does not depend on the four fields.
    /// </summary>
    public override int GetHashCode()
    {
      // Return the default
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      // Return true if any value is valid
      return IsValidTIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL(_TIMP017GPIO_Exp_OutputLEVEL.TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL)
        || IsValidID(_TIMP017GPIO_Exp_OutputLEVEL.ID)
        || IsValidRmrLabel(_TIMP017GPIO_Exp_OutputLEVEL.RmrLabel)
        || IsValidRmrType(_TIMP017GPIO_Exp_OutputLEVEL.RmrType);
    }

    /// <summary>
    /// Builds the prefix from block number 1 and the ID, so ID 7 gives "1,7,", then hands it to the
    /// overload below, which appends one line.
    /// </summary>
    public virtual void GetEPAConfigString(ref String configString)
    {
      // Send any block configuration string
      String instanceConfigString = String.Format("{0},{1},", (ushort)1, ID);
      GetEPAConfigString(instanceConfigString, ref configString);
    }

    /// <summary>
    /// Appends rather than replaces, so several records can collect in one string. With the prefix
    /// "1,7," and the label "ON" it adds "1,7,1,1,ON" followed by CR LF. The 1,1 pair matches
    /// sub-block 1, parameter 1 in GetEPAMacroString.
    /// </summary>
    public virtual void GetEPAConfigString(String configBeginning, ref String configString)
    {
      // Send the block configuration string
      configString = configString + String.Format("{0}{1},{2},{3}\r\n",
        configBeginning, 1, 1, TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL
      );
    }

    /// <summary>
    /// Unlike the config methods, this overwrites configString: ID 7 yields "1,7" with no line
    /// ending.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref String configString)
    {
      // Send the group configuration string. Since this block has repeating sub-blocks, it must be done manually
      configString = String.Format("{0},{1}", (ushort)1, ID);
    }

    /// <summary>
    /// Clears the output first, so any sub-block and parameter pair other than 1 and 1 returns an
    /// empty string. For the prefix "M" and the label "ON" the result is "M,ON".
    /// </summary>
    public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
    {
      macrostring = String.Empty;
      String macroPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Send a property
      if (subBlockNumber == 1 && parameterNumber == 1)
      {
        macrostring = String.Format("{0},{1}", prefix, TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL);
      }
    }

    public virtual void GetEPAPayloadLength(ref String payloadLength)
    {
      // 129 + 0, so the result is always "129".
      UInt32 length = TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize
        + ID_MaxParameterSize;
      payloadLength = String.Format("{0}", length);
    }

    /// <summary>
    /// PadRight does not truncate, but the setter keeps the label at 129 characters or fewer, so
    /// the appended field is exactly 129 long; "ON" becomes "ON" followed by 127 NULs.
    /// </summary>
    public virtual void GetEPACommandPayload(ref String payload)
    {
      // The label is appended padded with NUL characters to 129 characters.
      payload = payload + TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL.PadRight((int)TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
    }

    /// <summary>
    /// Takes the first 129 characters as the label and strips NUL padding from both ends, undoing
    /// GetEPACommandPayload. A payload shorter than 129 characters makes Substring throw
    /// ArgumentOutOfRangeException. The location counter marks where a following field would start.
    /// </summary>
    public virtual void SetEPACommandPayload(String payload)
    {
      int location = 0;
      TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL = payload.Substring(location, (int)TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
      location += (int)TIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize;
    }

    /// <summary>
    /// With false, setters still check and store values but raise no PropertyChanged until this is
    /// set back to true.
    /// </summary>
    public virtual void SetSendNotification(Boolean send = true)
    {
      _SendNotification = send;
    }

    #endregion

    #region Validation Methods

    /// <summary>
    /// Accepts any non-null string of up to 129 characters, the empty string included.
    /// </summary>
    protected bool IsValidTIMP017GPIO_Exp_OutputLEVEL_LEVEL_LABEL(string timp017gpio_exp_outputlevel_level_label)
    {
      Boolean retVal = true;
      if (timp017gpio_exp_outputlevel_level_label == null || timp017gpio_exp_outputlevel_level_label.Length < 0 || timp017gpio_exp_outputlevel_level_label.Length > 129)
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// Rejects only values above 4294967040; with a step of 1 from 0, the step test passes every
    /// value inside that range.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      Boolean retVal = true;
      // Check upper and lower bounds
      if (id < 0 || id > 4294967040)
      {
        retVal = false;
      }

      // Check for step errors
      else if ((id - 0) % (1) != 0 && id != 4294967040)
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Requires a non-null string of at most 255 characters; IsValidRmrType applies the same rule.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      Boolean retVal = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        retVal = false;
      }
      return retVal;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      Boolean retVal = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        retVal = false;
      }
      return retVal;
    }

    #endregion

    #region Relay Command Implementation

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(String name)
    {
      // Raised only when at least one handler is attached and notifications are enabled.
      if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    #endregion
  }
}
