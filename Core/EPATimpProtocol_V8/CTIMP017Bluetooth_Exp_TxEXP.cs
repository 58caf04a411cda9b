using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Status of BLE Connection Exit
  /// </summary>
  public class CTIMP017Bluetooth_Exp_TxEXP : INotifyPropertyChanged
  {
    #region Structures

    /// <summary>
    /// Status of BLE Connection Exit
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP017Bluetooth_Exp_TxEXP
    {
      /// <summary>
      /// EXP serial number \par Value: up to 32 characters  Default: Empty
      /// </summary>
      public string TIMP017Bluetooth_Exp_TxEXP_EXP_SN;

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
    /// Initializes a new instance of the <see cref="CTIMP017Bluetooth_Exp_TxEXP"/> class.
    /// </summary>
    public CTIMP017Bluetooth_Exp_TxEXP()
    {
      // Allocate memory

      this._TIMP017Bluetooth_Exp_TxEXP.TIMP017Bluetooth_Exp_TxEXP_EXP_SN = string.Empty;
      // The label and type are set before SetDefaultValues runs so the setters compare against
      // empty strings rather than null; the serial number is set the same way just above.
      this._TIMP017Bluetooth_Exp_TxEXP.RmrLabel = string.Empty;
      this._TIMP017Bluetooth_Exp_TxEXP.RmrType = string.Empty;

      // Defaults go through the property setters, so validation runs and PropertyChanged fires
      // here during construction, though no handler can be attached yet.
      SetDefaultValues();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CTIMP017Bluetooth_Exp_TxEXP"/> class.
    /// </summary>
    /// <param name="timp017bluetooth_exp_txexp">Object of type CTIMP017Bluetooth_Exp_TxEXP to copy.</param>
    public CTIMP017Bluetooth_Exp_TxEXP(CTIMP017Bluetooth_Exp_TxEXP timp017bluetooth_exp_txexp) : this() => this.SetValues(timp017bluetooth_exp_txexp);

    /// <summary>
    /// Finalizes an instance of the <see cref="CTIMP017Bluetooth_Exp_TxEXP"/> class.
    /// </summary>
    ~CTIMP017Bluetooth_Exp_TxEXP()
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets TIMP017Bluetooth_Exp_TxEXP_EXP_SN.
    /// </summary>
    public string TIMP017Bluetooth_Exp_TxEXP_EXP_SN
    {
      // Reads the value held in the private struct; every property keeps its storage there, not in
      // its own backing field.
      get => this._TIMP017Bluetooth_Exp_TxEXP.TIMP017Bluetooth_Exp_TxEXP_EXP_SN;

      set
      {
        // A value equal to the stored one skips validation and storage, but the notification below
        // still fires.
        if (value != this._TIMP017Bluetooth_Exp_TxEXP.TIMP017Bluetooth_Exp_TxEXP_EXP_SN)
        {
          string _value = value;
          // A serial number that fails validation is dropped silently and the old value stays.
          // Null or anything longer than 32 characters is rejected, which matches the 32-character
          // payload field.
          if (this.IsValidTIMP017Bluetooth_Exp_TxEXP_EXP_SN(_value))
            this._TIMP017Bluetooth_Exp_TxEXP.TIMP017Bluetooth_Exp_TxEXP_EXP_SN = _value;
        }

        // This fires whether or not the value changed or was accepted, so bound views refresh even
        // after a rejected assignment.
        if (this._SendNotification)
          this.OnPropertyChanged(nameof (TIMP017Bluetooth_Exp_TxEXP_EXP_SN));
      }
    }

    /// <summary>
    /// Gets or sets ID.
    /// </summary>
    public uint ID
    {
      get => this._TIMP017Bluetooth_Exp_TxEXP.ID;

      set
      {
        if (value != this._TIMP017Bluetooth_Exp_TxEXP.ID)
        {
          uint _value = value;
          // Values above 4294967040 are clamped to that ceiling instead of being rejected. For
          // example, 4294967295 is stored as 4294967040.
          if (_value > 4294967040U)
            _value = 4294967040U;
          // A uint is never below zero, so this lower clamp never changes the value.
          if (_value < 0U)
            _value = 0U;
          // After the clamp above, IsValidID always passes, so any ID that reaches this line is
          // stored.
          if (this.IsValidID(_value))
            this._TIMP017Bluetooth_Exp_TxEXP.ID = _value;
        }

        // As with the other setters, this notifies on every assignment, including ones that store
        // nothing.
        if (this._SendNotification)
          this.OnPropertyChanged(nameof (ID));
      }
    }

    /// <summary>
    /// Gets or sets RmrLabel.
    /// </summary>
    public string RmrLabel
    {
      get => this._TIMP017Bluetooth_Exp_TxEXP.RmrLabel;

      set
      {
        if (value != this._TIMP017Bluetooth_Exp_TxEXP.RmrLabel)
        {
          string _value = value;
          // A label that is null or longer than 255 characters is ignored, and the previous label
          // is kept.
          if (this.IsValidRmrLabel(_value))
            this._TIMP017Bluetooth_Exp_TxEXP.RmrLabel = _value;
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
      get => this._TIMP017Bluetooth_Exp_TxEXP.RmrType;

      set
      {
        if (value != this._TIMP017Bluetooth_Exp_TxEXP.RmrType)
        {
          string _value = value;
          // A type that is null or longer than 255 characters is ignored, and the previous type is
          // kept.
          if (this.IsValidRmrType(_value))
            this._TIMP017Bluetooth_Exp_TxEXP.RmrType = _value;
        }

        if (this._SendNotification)
          this.OnPropertyChanged(nameof (RmrType));
      }
    }

    /// <summary>
    /// Gets TIMP017Bluetooth_Exp_TxEXP_EXP_SN_ParameterNumber.
    /// </summary>
    public static uint TIMP017Bluetooth_Exp_TxEXP_EXP_SN_ParameterNumber => UInt32.Parse("1");

    /// <summary>
    /// Gets TIMP017Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize.
    /// </summary>
    public static uint TIMP017Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize => UInt32.Parse("32");

    /// <summary>
    /// Gets TIMP017Bluetooth_Exp_TxEXP_EXP_SN_PropertyID.
    /// </summary>
    public static uint TIMP017Bluetooth_Exp_TxEXP_EXP_SN_PropertyID => UInt32.Parse("2924");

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
      // Defaults are applied through the setters, so they pass the same validation and
      // notification path as any outside assignment.
      TIMP017Bluetooth_Exp_TxEXP_EXP_SN = "";
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Sets the attributes to the values specified.
    /// </summary>
    /// <param name="timp017bluetooth_exp_txexp">Object of type CTIMP017Bluetooth_Exp_TxEXP from which values are to be set.</param>
    public void SetValues(CTIMP017Bluetooth_Exp_TxEXP timp017bluetooth_exp_txexp)
    {
      // Copies go through the setters, so the source values are checked again and one notification
      // fires per property. A null source throws NullReferenceException.
      TIMP017Bluetooth_Exp_TxEXP_EXP_SN = timp017bluetooth_exp_txexp.TIMP017Bluetooth_Exp_TxEXP_EXP_SN;
      ID = timp017bluetooth_exp_txexp.ID;
      RmrLabel = timp017bluetooth_exp_txexp.RmrLabel;
      RmrType = timp017bluetooth_exp_txexp.RmrType;
    }

    /// <summary>
    /// Compares the values of this instance to another CTIMP017Bluetooth_Exp_TxEXP object.
    /// </summary>
    /// <param name="other">The CTIMP017Bluetooth_Exp_TxEXP object to compare to this instance.</param>
    /// <returns>True if the values of this instance match the other CTIMP017Bluetooth_Exp_TxEXP object</returns>
    public override bool Equals(Object other)
    {
      // Compares the stored struct fields directly, so it does not depend on the notification
      // setting. Strings are compared by value with ==.
      return (other is CTIMP017Bluetooth_Exp_TxEXP && this._TIMP017Bluetooth_Exp_TxEXP.TIMP017Bluetooth_Exp_TxEXP_EXP_SN == ((CTIMP017Bluetooth_Exp_TxEXP)other)._TIMP017Bluetooth_Exp_TxEXP.TIMP017Bluetooth_Exp_TxEXP_EXP_SN && this._TIMP017Bluetooth_Exp_TxEXP.ID == ((CTIMP017Bluetooth_Exp_TxEXP)other)._TIMP017Bluetooth_Exp_TxEXP.ID && this._TIMP017Bluetooth_Exp_TxEXP.RmrLabel == ((CTIMP017Bluetooth_Exp_TxEXP)other)._TIMP017Bluetooth_Exp_TxEXP.RmrLabel && this._TIMP017Bluetooth_Exp_TxEXP.RmrType == ((CTIMP017Bluetooth_Exp_TxEXP)other)._TIMP017Bluetooth_Exp_TxEXP.RmrType);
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
    public virtual bool IsValid() => IsValidTIMP017Bluetooth_Exp_TxEXP_EXP_SN(this._TIMP017Bluetooth_Exp_TxEXP.TIMP017Bluetooth_Exp_TxEXP_EXP_SN) || IsValidID(this._TIMP017Bluetooth_Exp_TxEXP.ID) || IsValidRmrLabel(this._TIMP017Bluetooth_Exp_TxEXP.RmrLabel) || IsValidRmrType(this._TIMP017Bluetooth_Exp_TxEXP.RmrType);

    /// <summary>
    /// Returns the string to write out for this structure for an EPA Config file.
    /// </summary>
    /// <param name="configString">IN:  The configutaion file to follow OUT:  The configuration file to which the contents of this structure will be added.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Add the block number
      string configBeginning = String.Format("{0},{1},", (UInt16)4, this.ID);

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

    }

    /// <summary>
    /// Returns the string to write out for this structure for an EPA Config file.
    /// </summary>
    /// <param name="configString">IN:  The configutaion file to follow OUT:  The configuration file to which the contents of this structure will be added.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Add the block number
      configString = String.Format("{0},{1}", (UInt16)4, this.ID);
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
      // The macro string is cleared first, so a caller always gets an empty result when nothing
      // below matches.
      macrostring = string.Empty;
      string fullMacroName = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      // Sub-block 4 is recognised, but nothing is written for it, so the result stays empty for
      // every input.
      if (subBlockNumber == 4)
      { 

      }
    }

    /// <summary>
    /// Returns the payload length of this structure for use in an EPA command.
    /// </summary>
    /// <param name="payloadLength">OUT:  The payload length.</param>
    public virtual void GetEPAPayloadLength (ref string payloadLength)
    {
      // Get the payload for this structure
      UInt32 payloadLen = TIMP017Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
      // The length sums the maximum field sizes, not the current content: 32 for the serial number
      // plus 0 for the ID, giving "32".
      payloadLength = string.Format("{0}", payloadLen);

    }

    /// <summary>
    /// Returns the command payload of this structure in an EPA command.
    /// </summary>
    /// <param name="payload">OUT:  The command payload.</param>
    public virtual void GetEPACommandPayload (ref string payload)
    {
      // Get the payload for this structure
      payload = payload + this.TIMP017Bluetooth_Exp_TxEXP_EXP_SN.PadRight((int)TIMP017Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize, '\0');
    }

    /// <summary>
    /// Sets the class variable based on a received command payload from an EPA command.
    /// </summary>
    /// <param name="payload">IN:  The command payload.</param>

    public virtual void SetEPACommandPayload (string payload)
    {
      // The index tracks the read position in the payload so further fields can be read after the
      // serial number.
      int index = 0;

      // Set the value of this structure
      this.TIMP017Bluetooth_Exp_TxEXP_EXP_SN = payload.Substring(index, (int)TIMP017Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize).Trim('\0');

      // After this step the index is 32, which is where any following field would begin.
      index += (int)TIMP017Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize;
    }

    /// <summary>
    /// Sets whether or not to send out PropertyChanged notifications.
    /// </summary>
    /// <param name="send">boolean value to determine whether or not to send notifications.</param>
    public virtual void SetSendNotification(bool send=true)
    {
      // This only gates PropertyChanged events. Values are still validated and stored while
      // notifications are off.
      _SendNotification = send;
    }

    /// <summary>
    /// Returns whether or not the passed in item is in the valid range
    /// </summary>
    /// <param name="timp017bluetooth_exp_txexp_exp_sn">IN: Value of TIMP017Bluetooth_Exp_TxEXP.TIMP017Bluetooth_Exp_TxEXP_EXP_SN</param>
    /// <returns>true if in valid range, false otherwise</returns>
    protected bool IsValidTIMP017Bluetooth_Exp_TxEXP_EXP_SN(string timp017bluetooth_exp_txexp_exp_sn)
    {
      bool result = true;

      // The Length < 0 test never matches. In effect, valid means not null and at most 32
      // characters, and an empty string is accepted.
      if (timp017bluetooth_exp_txexp_exp_sn == null || timp017bluetooth_exp_txexp_exp_sn.Length < 0 || timp017bluetooth_exp_txexp_exp_sn.Length > 32)
        result = false;

      return result;
    }

    /// <summary>
    /// Returns whether or not the passed in item is in the valid range
    /// </summary>
    /// <param name="id">IN: Value of TIMP017Bluetooth_Exp_TxEXP.ID</param>
    /// <returns>true if in valid range, false otherwise</returns>
    protected bool IsValidID(uint id)
    {
      bool result = true;

      // Only the upper bound can fail for a uint. The % 1 step check below never rejects, because
      // any integer modulo 1 is 0.
      if (id < 0 || id > 4294967040)
        result = false;
      else if (id % 1 != 0 && id != 4294967040)
        result = false;

      return result;
    }

    /// <summary>
    /// Returns whether or not the passed in item is in the valid range
    /// </summary>
    /// <param name="rmrlabel">IN: Value of TIMP017Bluetooth_Exp_TxEXP.RmrLabel</param>
    /// <returns>true if in valid range, false otherwise</returns>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool result = true;

      // Labels may hold from 0 to 255 characters, and null is rejected. The negative-length test
      // never matches.
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        result = false;

      return result;
    }

    /// <summary>
    /// Returns whether or not the passed in item is in the valid range
    /// </summary>
    /// <param name="rmrtype">IN: Value of TIMP017Bluetooth_Exp_TxEXP.RmrType</param>
    /// <returns>true if in valid range, false otherwise</returns>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool result = true;

      // Types follow the same rule as labels: not null and at most 255 characters.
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
      // This repeats the notification flag check, so a derived class calling it directly still
      // respects SetSendNotification(false).
      if (this.PropertyChanged != null && this._SendNotification)
        this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion

    #region Instance fields

    /// <summary>
    /// Status of BLE Connection Exit
    /// </summary>
    private STIMP017Bluetooth_Exp_TxEXP _TIMP017Bluetooth_Exp_TxEXP;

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
