using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Status of Bluetooth Experiment Tx
  /// </summary>
  public class CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL : INotifyPropertyChanged
  {
    #region Structures

    /// <summary>
    /// Status of Bluetooth Experiment Tx
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP017Bluetooth_Exp_TxINPUT_CHANNEL
    {
      /// <summary>
      /// Bluetooth Input Channel \par Value: INPUT_A , INPUT_A  Default:  INPUT_A
      /// </summary>
      public byte TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;

      /// <summary>
      /// ID \par Value: 0 - 4294967040 at increments of 1  Default: 0
      /// </summary>
      public uint ID;

      /// <summary>
      /// RMR Label \par Default: Empty
      /// </summary>
      public string RmrLabel;

      /// <summary>
      /// RMR Type \par Default: Empty
      /// </summary>
      public string RmrType;
    };

    #endregion

    #region Constructors and destructor

    /// <summary>
    /// Initializes a new instance of the <see cref="CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL"/> class.
    /// </summary>
    public CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL()
    {
      // Allocate memory

      this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel = string.Empty;
      // The label and type are set before SetDefaultValues runs so the setters compare against
      // empty strings rather than null; the label is set the same way just above.
      this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrType = string.Empty;

      // Defaults are applied through the setters, so the channel number, ID and strings pass
      // validation on construction.
      SetDefaultValues();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL"/> class.
    /// </summary>
    /// <param name="timp017bluetooth_exp_txinput_channel">Object of type CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL to copy.</param>
    public CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL(CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL timp017bluetooth_exp_txinput_channel) : this() => this.SetValues(timp017bluetooth_exp_txinput_channel);

    /// <summary>
    /// Finalizes an instance of the <see cref="CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL"/> class.
    /// </summary>
    ~CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL()
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.
    /// </summary>
    public byte TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
    {
      // The channel number is kept in the private struct as a single byte.
      get => this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;

      set
      {
        // Assigning the value that is already stored skips validation, but the notification below
        // still fires.
        if (value != this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
        {
          byte _value = value;
          // Any nonzero channel number is forced to 0, so 0 is the only value this setter can ever
          // store. For example, assigning 5 stores 0.
          if (_value > 0)
            _value = 0;
          // A byte is never negative, so this clamp never changes the value.
          if (_value < 0)
            _value = 0;
          // After the clamp above, the value is always 0, and 0 always passes validation.
          if (this.IsValidTIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_value))
            this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = _value;
        }

        // This notifies on every assignment, including one that stored 0 in place of the requested
        // value.
        if (this._SendNotification)
          this.OnPropertyChanged(nameof (TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER));
      }
    }

    /// <summary>
    /// Gets or sets ID.
    /// </summary>
    public uint ID
    {
      get => this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.ID;

      set
      {
        if (value != this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.ID)
        {
          uint _value = value;
          // IDs above 4294967040 are clamped down to that value, so no ID is ever rejected.
          if (_value > 4294967040U)
            _value = 4294967040U;
          // A uint is never below zero, so this clamp never changes the value.
          if (_value < 0U)
            _value = 0U;
          // Because of the clamp, this check always succeeds.
          if (this.IsValidID(_value))
            this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.ID = _value;
        }

        // This notifies even when the assigned value equals the stored one.
        if (this._SendNotification)
          this.OnPropertyChanged(nameof (ID));
      }
    }

    /// <summary>
    /// Gets or sets RmrLabel.
    /// </summary>
    public string RmrLabel
    {
      get => this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel;

      set
      {
        if (value != this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel)
        {
          string _value = value;
          // A label that is null or longer than 255 characters is ignored silently.
          if (this.IsValidRmrLabel(_value))
            this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel = _value;
        }

        if (this._SendNotification)
          this.OnPropertyChanged(nameof (RmrLabel));
      }
    }

    /// <summary>
    /// Gets or sets RmrType.
    /// </summary>
    public string RmrType
    {
      get => this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrType;

      set
      {
        if (value != this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrType)
        {
          string _value = value;
          // A type that is null or longer than 255 characters is ignored silently.
          if (this.IsValidRmrType(_value))
            this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrType = _value;
        }

        if (this._SendNotification)
          this.OnPropertyChanged(nameof (RmrType));
      }
    }

    /// <summary>
    /// Gets TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber.
    /// </summary>
    public static uint TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber => UInt32.Parse("1");

    /// <summary>
    /// Gets TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize.
    /// </summary>
    public static uint TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize => UInt32.Parse("6");

    /// <summary>
    /// Gets TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID.
    /// </summary>
    public static uint TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID => UInt32.Parse("2922");

    /// <summary>
    /// Gets ID_ParameterNumber.
    /// </summary>
    public static uint ID_ParameterNumber => UInt32.Parse("0");

    /// <summary>
    /// Gets ID_MaxParameterSize.
    /// </summary>
    public static uint ID_MaxParameterSize => UInt32.Parse("0");

    /// <summary>
    /// Gets ID_PropertyID.
    /// </summary>
    public static uint ID_PropertyID => UInt32.Parse("5480");

    /// <summary>
    /// Gets RmrLabel_ParameterNumber.
    /// </summary>
    public static uint RmrLabel_ParameterNumber => UInt32.Parse("0");

    /// <summary>
    /// Gets RmrLabel_MaxParameterSize.
    /// </summary>
    public static uint RmrLabel_MaxParameterSize => UInt32.Parse("0");

    /// <summary>
    /// Gets RmrLabel_PropertyID.
    /// </summary>
    public static uint RmrLabel_PropertyID => UInt32.Parse("65538");

    /// <summary>
    /// Gets RmrType_ParameterNumber.
    /// </summary>
    public static uint RmrType_ParameterNumber => UInt32.Parse("0");

    /// <summary>
    /// Gets RmrType_MaxParameterSize.
    /// </summary>
    public static uint RmrType_MaxParameterSize => UInt32.Parse("0");

    /// <summary>
    /// Gets RmrType_PropertyID.
    /// </summary>
    public static uint RmrType_PropertyID => UInt32.Parse("65539");
    #endregion

    #region Methods

    /// <summary>
    /// Sets all attributes to their default values.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Setting the default to 0 goes through the setter, and 0 is the only value that setter
      // accepts.
      TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Sets the attributes to the values specified.
    /// </summary>
    /// <param name="timp017bluetooth_exp_txinput_channel">Object of type CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL from which values are to be set.</param>
    public void SetValues(CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL timp017bluetooth_exp_txinput_channel)
    {
      // The source channel number is clamped to 0 again as it is copied. A null source throws
      // NullReferenceException.
      TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017bluetooth_exp_txinput_channel.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
      ID = timp017bluetooth_exp_txinput_channel.ID;
      RmrLabel = timp017bluetooth_exp_txinput_channel.RmrLabel;
      RmrType = timp017bluetooth_exp_txinput_channel.RmrType;
    }

    /// <summary>
    /// Compares the values of this instance to another CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL object.
    /// </summary>
    /// <param name="other">The CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL object to compare to this instance.</param>
    /// <returns>True if the values of this instance match the other CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL object</returns>
    public override bool Equals(Object other)
    {
      // Compares stored fields directly. Because the channel number is always 0, in practice only
      // the ID, label and type can make two instances differ.
      return (other is CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL && this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER && this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.ID == ((CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.ID && this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel == ((CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel && this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrType == ((CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrType);
    }

    /// <summary>
    /// Serves as a hash function for a particular type.
    /// </summary>
    /// <returns>A hash code for the current object.</returns>
    public override int GetHashCode() => base.GetHashCode();

    /// <summary>
    /// Returns whether or not the structure pointed to is valid or not.
    /// </summary>
    /// <returns>true if the structure is valid, false otherwise.</returns>
    public virtual bool IsValid() => IsValidTIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) || IsValidID(this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.ID) || IsValidRmrLabel(this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel) || IsValidRmrType(this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrType);

    /// <summary>
    /// Returns the string to write out for this structure for an EPA Config file.
    /// </summary>
    /// <param name="configString">IN:  The configutaion file to follow OUT:  The configuration file to which the contents of this structure will be added.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Add the block number
      string configBeginning = String.Format("{0},{1},", (UInt16)2, this.ID);

      // Now add the parameters
      this.GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Returns the string for the given sub-block / parameter.
    /// </summary>
    /// <param name="configBeginning">The beginning of parameter number information to follow.</param>
    /// <param name="configString">IN:  The configutaion file to follow OUT:  The configuration file to which the contents of this structure will be added.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends one CRLF-terminated line of the form sub-block 2, parameter 1, value. For example,
      // with ID 7 the line is "2,7,2,1,0".
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)1, this._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
    }

    /// <summary>
    /// Returns the string to write out for this structure for an EPA Config file.
    /// </summary>
    /// <param name="configString">IN:  The configutaion file to follow OUT:  The configuration file to which the contents of this structure will be added.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Add the block number
      configString = String.Format("{0},{1}", (UInt16)2, this.ID);
    }

    /// <summary>
    /// Returns the string to write out for this structure for an EPA macro file.
    /// </summary>
    /// <param name="prefix">Prefix of the macro name.</param>
    /// <param name="subBlockNumber">Sub block number to get the macro string for.</param>
    /// <param name="parameterNumber">Parameter number to get the macro string for.</param>
    /// <param name="macrostring">OUT:  The macro string to which the contents of this structure will be added</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // The macro string is cleared first, so any request other than sub-block 2, parameter 1
      // yields an empty string.
      macrostring = string.Empty;
      // fullMacroName is built here but not used in the output below.
      string fullMacroName = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 2 && parameterNumber == 1)
      {
        // The output is the prefix plus the channel value, without the sub-block or parameter
        // numbers. For example, prefix "M" gives "M,0".
        macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
      }
    }

    /// <summary>
    /// Returns the payload length of this structure for use in an EPA command.
    /// </summary>
    /// <param name="payloadLength">OUT:  The payload length.</param>
    public virtual void GetEPAPayloadLength (ref string payloadLength)
    {
      // Get the payload for this structure
      UInt32 payloadLen = TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
      // The length comes from the fixed field sizes: 6 for the channel plus 0 for the ID, giving
      // "6" regardless of the current value.
      payloadLength = string.Format("{0}", payloadLen);

    }

    /// <summary>
    /// Returns the command payload of this structure in an EPA command.
    /// </summary>
    /// <param name="payload">OUT:  The command payload.</param>
    public virtual void GetEPACommandPayload (ref string payload)
    {
      // Get the payload for this structure
      payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
    }

    /// <summary>
    /// Sets the class variable based on a received command payload from an EPA command.
    /// </summary>
    /// <param name="payload">IN:  The command payload.</param>

    public virtual void SetEPACommandPayload (string payload)
    {
      // The index is passed by reference, and ConvertStringToNumber moves it forward past the
      // field it reads.
      int index = 0;

      // Set the value of this structure
      this.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));

    }

    /// <summary>
    /// Sets whether or not to send out PropertyChanged notifications.
    /// </summary>
    /// <param name="send">boolean value to determine whether or not to send notifications.</param>
    public virtual void SetSendNotification(bool send=true)
    {
      _SendNotification = send;
    }

    /// <summary>
    /// Returns whether or not the passed in item is in the valid range
    /// </summary>
    /// <param name="timp017bluetooth_exp_txinput_channel_input_channel_number">IN: Value of TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER</param>
    /// <returns>true if in valid range, false otherwise</returns>
    protected bool IsValidTIMP017Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp017bluetooth_exp_txinput_channel_input_channel_number)
    {
      bool result = true;

      // The accepted range is exactly 0. Any other byte fails, and the setter clamps such values
      // to 0 before this check runs.
      if (timp017bluetooth_exp_txinput_channel_input_channel_number < 0 || timp017bluetooth_exp_txinput_channel_input_channel_number > 0)
        result = false;
      else if (timp017bluetooth_exp_txinput_channel_input_channel_number % 1 != 0 && timp017bluetooth_exp_txinput_channel_input_channel_number != 0)
        result = false;

      return result;
    }

    /// <summary>
    /// Returns whether or not the passed in item is in the valid range
    /// </summary>
    /// <param name="id">IN: Value of TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.ID</param>
    /// <returns>true if in valid range, false otherwise</returns>
    protected bool IsValidID(uint id)
    {
      bool result = true;

      // Only the upper bound can reject a uint, and the modulo-1 test never does.
      if (id < 0 || id > 4294967040)
        result = false;
      else if (id % 1 != 0 && id != 4294967040)
        result = false;

      return result;
    }

    /// <summary>
    /// Returns whether or not the passed in item is in the valid range
    /// </summary>
    /// <param name="rmrlabel">IN: Value of TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel</param>
    /// <returns>true if in valid range, false otherwise</returns>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool result = true;

      // Labels may hold from 0 to 255 characters, and null is rejected.
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        result = false;

      return result;
    }

    /// <summary>
    /// Returns whether or not the passed in item is in the valid range
    /// </summary>
    /// <param name="rmrtype">IN: Value of TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.RmrType</param>
    /// <returns>true if in valid range, false otherwise</returns>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool result = true;

      // Types may hold from 0 to 255 characters, and null is rejected.
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        result = false;

      return result;
    }
    #endregion

    #region Events

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Called whenever a property has changed.
    /// </summary>
    /// <param name="name">Name of the property that has changed.</param>
    protected virtual void OnPropertyChanged(string name)
    {
      // This checks the notification flag again, so a direct call from a derived class is also
      // suppressed when notifications are off.
      if (this.PropertyChanged != null && this._SendNotification)
        this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion

    #region Instance fields

    /// <summary>
    /// Status of Bluetooth Experiment Tx
    /// </summary>
    private STIMP017Bluetooth_Exp_TxINPUT_CHANNEL _TIMP017Bluetooth_Exp_TxINPUT_CHANNEL;

    /// <summary>
    /// Unknown nodes that were read from the xml file, to be written back out
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();

    /// <summary>
    /// Unknown attributes that were read from the xml file, to be written back out
    /// </summary>
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// boolean value to determine whether or not to send PropertyChanged notifications
    /// </summary>
    protected bool _SendNotification = true;
    #endregion
  };

}
