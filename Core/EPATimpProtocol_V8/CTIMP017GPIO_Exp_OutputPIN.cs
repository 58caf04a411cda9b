/*
 * Holds one record made of a pin state limited to 0, 1 or 2, a numeric ID and two Rmr strings, and
 * turns it into the text forms the EPA protocol code exchanges. Each setter clamps or checks its
 * value before storing it and then raises PropertyChanged unless SetSendNotification has turned
 * notifications off. Only the pin state travels in the command payload: it is written and read
 * back as a 3-character number field through C1Packet's conversion helpers. The config, group and
 * macro strings tag the record with block number 2 and the current ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
  public class CTIMP017GPIO_Exp_OutputPIN : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing storage for the four properties; Equals compares these fields directly rather than
    /// going through the getters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP017GPIO_Exp_OutputPIN
    {
      public Byte TIMP017GPIO_Exp_OutputPIN_PIN_STATE;
      public UInt32 ID;
      public String RmrLabel;
      public String RmrType;
    };

    private STIMP017GPIO_Exp_OutputPIN _TIMP017GPIO_Exp_OutputPIN;

    protected List<XElement> _UnknownNodes = new List<XElement>();     // Holds Unknown XML Nodes
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); // Holds Unknown XML Node Attributes
    protected bool _SendNotification = true;

    #region Constructors and Finalizer

    /// <summary>
    /// Only the strings need setting here, because the byte and the ID already start at 0.
    /// SetDefaultValues then assigns values equal to the current ones, so nothing changes.
    /// </summary>
    public CTIMP017GPIO_Exp_OutputPIN()
    {
      _TIMP017GPIO_Exp_OutputPIN.RmrLabel = string.Empty;
      _TIMP017GPIO_Exp_OutputPIN.RmrType = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// this() applies the defaults first, and SetValues then copies each value through the setters
    /// so it is clamped and checked again.
    /// </summary>
    public CTIMP017GPIO_Exp_OutputPIN(CTIMP017GPIO_Exp_OutputPIN timp017gpio_exp_outputpin) : this()
    {
      SetValues(timp017gpio_exp_outputpin);
    }

    ~CTIMP017GPIO_Exp_OutputPIN() { }

    #endregion

    #region Properties

    /// <summary>
    /// Values above 2 are clamped to 2 instead of being rejected, so 200 stores 2. A value equal to
    /// the current one skips the check. PropertyChanged is raised whether or not the value changed.
    /// </summary>
    public Byte TIMP017GPIO_Exp_OutputPIN_PIN_STATE

    {
      get { return _TIMP017GPIO_Exp_OutputPIN.TIMP017GPIO_Exp_OutputPIN_PIN_STATE; }
      set
      {
        if (value != _TIMP017GPIO_Exp_OutputPIN.TIMP017GPIO_Exp_OutputPIN_PIN_STATE)
        {
          Byte timp017gpio_exp_outputpin_pin_state = value;
          if (timp017gpio_exp_outputpin_pin_state > 2) timp017gpio_exp_outputpin_pin_state = 2;
          if (timp017gpio_exp_outputpin_pin_state < 0) timp017gpio_exp_outputpin_pin_state = 0;
          if (IsValidTIMP017GPIO_Exp_OutputPIN_PIN_STATE(timp017gpio_exp_outputpin_pin_state)) _TIMP017GPIO_Exp_OutputPIN.TIMP017GPIO_Exp_OutputPIN_PIN_STATE = timp017gpio_exp_outputpin_pin_state;
        }
        if (_SendNotification) OnPropertyChanged("TIMP017GPIO_Exp_OutputPIN_PIN_STATE");
      }

    }

    public UInt32 ID

    {
      get { return _TIMP017GPIO_Exp_OutputPIN.ID; }
      set
      {
        if (value != _TIMP017GPIO_Exp_OutputPIN.ID)
        {
          UInt32 id = value;
          // Values above 4294967040 are clamped to it rather than rejected, so 4294967295 stores
          // 4294967040.
          if (id > 4294967040) id = 4294967040;
          if (id < 0) id = 0;
          if (IsValidID(id)) _TIMP017GPIO_Exp_OutputPIN.ID = id;
        }
        if (_SendNotification) OnPropertyChanged("ID");
      }

    }

    public String RmrLabel

    {
      get { return _TIMP017GPIO_Exp_OutputPIN.RmrLabel; }
      // Same pattern as the pin state setter, minus clamping, with a 255-character limit; null or
      // longer strings are dropped silently and the old value is kept.
      set
      {
        if (value != _TIMP017GPIO_Exp_OutputPIN.RmrLabel)
        {
          String rmrlabel = value;
          if (IsValidRmrLabel(rmrlabel)) _TIMP017GPIO_Exp_OutputPIN.RmrLabel = rmrlabel;
        }
        if (_SendNotification) OnPropertyChanged("RmrLabel");
      }

    }

    public String RmrType

    {
      get { return _TIMP017GPIO_Exp_OutputPIN.RmrType; }
      set
      {
        if (value != _TIMP017GPIO_Exp_OutputPIN.RmrType)
        {
          String rmrtype = value;
          if (IsValidRmrType(rmrtype)) _TIMP017GPIO_Exp_OutputPIN.RmrType = rmrtype;
        }
        if (_SendNotification) OnPropertyChanged("RmrType");
      }

    }

    #endregion

    #region Static Variables

    /// <summary>
    /// The pin state is parameter 1 with a 3-character field. The other values have size 0 and add
    /// nothing to the payload length.
    /// </summary>
    public static UInt32 TIMP017GPIO_Exp_OutputPIN_PIN_STATE_ParameterNumber { get { return 1; } }
    public static UInt32 TIMP017GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize { get { return 3; } }
    public static UInt32 TIMP017GPIO_Exp_OutputPIN_PIN_STATE_PropertyID { get { return 2295; } }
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
      // Each assignment goes through its setter, so defaults are handled like any other value.
      TIMP017GPIO_Exp_OutputPIN_PIN_STATE = 0;
      ID = 0;
      RmrLabel = @"";
      RmrType = @"";
    }

    /// <summary>
    /// Copies through the setters, so each copied value raises PropertyChanged when notifications
    /// are on.
    /// </summary>
    public void SetValues(CTIMP017GPIO_Exp_OutputPIN timp017gpio_exp_outputpin)
    {
      TIMP017GPIO_Exp_OutputPIN_PIN_STATE = timp017gpio_exp_outputpin.TIMP017GPIO_Exp_OutputPIN_PIN_STATE;
      ID = timp017gpio_exp_outputpin.ID;
      RmrLabel = timp017gpio_exp_outputpin.RmrLabel;
      RmrType = timp017gpio_exp_outputpin.RmrType;
    }

    public override bool Equals(object other)
    {
      // Is the "other" CTIMP017GPIO_Exp_OutputPIN equals this CTIMP017GPIO_Exp_OutputPIN
      return (other is CTIMP017GPIO_Exp_OutputPIN)
        && _TIMP017GPIO_Exp_OutputPIN.TIMP017GPIO_Exp_OutputPIN_PIN_STATE == ((CTIMP017GPIO_Exp_OutputPIN)(other))._TIMP017GPIO_Exp_OutputPIN.TIMP017GPIO_Exp_OutputPIN_PIN_STATE
        && _TIMP017GPIO_Exp_OutputPIN.ID == ((CTIMP017GPIO_Exp_OutputPIN)(other))._TIMP017GPIO_Exp_OutputPIN.ID
        && _TIMP017GPIO_Exp_OutputPIN.RmrLabel == ((CTIMP017GPIO_Exp_OutputPIN)(other))._TIMP017GPIO_Exp_OutputPIN.RmrLabel
        && _TIMP017GPIO_Exp_OutputPIN.RmrType == ((CTIMP017GPIO_Exp_OutputPIN)(other))._TIMP017GPIO_Exp_OutputPIN.RmrType;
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
      return IsValidTIMP017GPIO_Exp_OutputPIN_PIN_STATE(_TIMP017GPIO_Exp_OutputPIN.TIMP017GPIO_Exp_OutputPIN_PIN_STATE)
        || IsValidID(_TIMP017GPIO_Exp_OutputPIN.ID)
        || IsValidRmrLabel(_TIMP017GPIO_Exp_OutputPIN.RmrLabel)
        || IsValidRmrType(_TIMP017GPIO_Exp_OutputPIN.RmrType);
    }

    /// <summary>
    /// Block number 2 and ID 7 give the prefix "2,7,"; with state 1 the overload below appends
    /// "2,7,2,1,1" followed by CR LF.
    /// </summary>
    public virtual void GetEPAConfigString(ref String configString)
    {
      // Send any block configuration string
      String instanceConfigString = String.Format("{0},{1},", (ushort)2, ID);
      GetEPAConfigString(instanceConfigString, ref configString);
    }

    /// <summary>
    /// Appends rather than replaces; the 2,1 pair matches sub-block 2, parameter 1 in
    /// GetEPAMacroString.
    /// </summary>
    public virtual void GetEPAConfigString(String configBeginning, ref String configString)
    {
      // Send the block configuration string
      configString = configString + String.Format("{0}{1},{2},{3}\r\n",
        configBeginning, 2, 1, TIMP017GPIO_Exp_OutputPIN_PIN_STATE
      );
    }

    /// <summary>
    /// Overwrites configString instead of appending: ID 7 yields "2,7" with no line ending.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref String configString)
    {
      // Send the group configuration string. Since this block has repeating sub-blocks, it must be done manually
      configString = String.Format("{0},{1}", (ushort)2, ID);
    }

    /// <summary>
    /// Clears the output first, so only sub-block 2, parameter 1 produces text. For the prefix "M"
    /// and state 1 the result is "M,1".
    /// </summary>
    public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
    {
      macrostring = String.Empty;
      String macroPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Send a property
      if (subBlockNumber == 2 && parameterNumber == 1)
      {
        macrostring = String.Format("{0},{1}", prefix, TIMP017GPIO_Exp_OutputPIN_PIN_STATE);
      }
    }

    public virtual void GetEPAPayloadLength(ref String payloadLength)
    {
      // 3 + 0, so the result is always "3".
      UInt32 length = TIMP017GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize
        + ID_MaxParameterSize;
      payloadLength = String.Format("{0}", length);
    }

    /// <summary>
    /// Passes the state, the 3-character field width and the length of the state's decimal text (1
    /// for any state from 0 to 2) to C1Packet.ConvertNumberToString, and appends whatever that
    /// returns.
    /// </summary>
    public virtual void GetEPACommandPayload(ref String payload)
    {
      payload = payload + C1Packet.ConvertNumberToString(TIMP017GPIO_Exp_OutputPIN_PIN_STATE, TIMP017GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize, TIMP017GPIO_Exp_OutputPIN_PIN_STATE.ToString().Length);
    }

    /// <summary>
    /// Reads from offset 0 with a width of 3 through C1Packet.ConvertStringToNumber. Convert.ToByte
    /// throws OverflowException for results above 255, and the setter clamps results from 3 to 255
    /// down to 2.
    /// </summary>
    public virtual void SetEPACommandPayload(String payload)
    {
      int location = 0;
      TIMP017GPIO_Exp_OutputPIN_PIN_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, TIMP017GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize));
    }

    /// <summary>
    /// With false, setters still clamp, check and store values but raise no PropertyChanged until
    /// this is set back to true.
    /// </summary>
    public virtual void SetSendNotification(Boolean send = true)
    {
      _SendNotification = send;
    }

    #endregion

    #region Validation Methods

    /// <summary>
    /// Accepts 0, 1 and 2; with a step of 1 from 0, the step test passes every value inside that
    /// range.
    /// </summary>
    protected bool IsValidTIMP017GPIO_Exp_OutputPIN_PIN_STATE(byte timp017gpio_exp_outputpin_pin_state)
    {
      Boolean retVal = true;
      // Check upper and lower bounds
      if (timp017gpio_exp_outputpin_pin_state < 0 || timp017gpio_exp_outputpin_pin_state > 2)
      {
        retVal = false;
      }

      // Check for step errors
      else if ((timp017gpio_exp_outputpin_pin_state - 0) % (1) != 0 && timp017gpio_exp_outputpin_pin_state != 2)
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Rejects only values above 4294967040; the step test passes every value inside that range.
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

    /// <summary>
    /// Raised only when at least one handler is attached and notifications are enabled.
    /// </summary>
    protected virtual void OnPropertyChanged(String name)
    {
      if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    #endregion
  }
}
