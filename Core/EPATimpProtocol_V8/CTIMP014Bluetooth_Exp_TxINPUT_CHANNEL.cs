/*
 * Holds an input-channel number byte, a numeric ID and two free-text fields, checks each value
 * when it is set, and raises PropertyChanged for data binding. All values live in one private
 * struct. Each public setter compares, checks, stores only accepted values, then notifies while
 * notifications are on. Static members give each field a parameter number, a maximum size and a
 * property ID parsed from hexadecimal text. The EPA methods emit config and group text, a macro
 * string for one subblock and parameter pair, and a fixed-width numeric payload. They exchange the
 * channel number with C1Packet in both directions.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
  //*** An instance of this class is used to uniquely define an instance of this subblock. ***
  public class CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for all four property values. As a struct field, its members are assigned in
    /// place by the setters and read directly by Equals and IsValid.
    /// </summary>
    private CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL.STIMP014Bluetooth_Exp_TxINPUT_CHANNEL _TIMP014Bluetooth_Exp_TxINPUT_CHANNEL;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gate for change events, tested by every setter and by OnPropertyChanged, and changed only by
    /// SetSendNotification.
    /// </summary>
    protected bool _SendNotification = true;

    public CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL()
    {
      // The struct's string members start as null, so they are set to empty before the virtual
      // SetDefaultValues runs the setters; a derived override runs before any derived constructor
      // body.
      this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel = string.Empty;
      this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrType = string.Empty;
      this.SetDefaultValues();
    }

    public CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL(CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL timp014bluetooth_exp_txinput_channel)
            : this()
    {
      // Runs after this() has set the defaults. Copying through the setters applies the same
      // checks to the source's values, and a null source throws NullReferenceException.
      this.SetValues(timp014bluetooth_exp_txinput_channel);
    }

    ~CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL()
    {
    }

    public byte TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
    {
      get
      {
        return this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
      }
      set
      {
        // Any incoming value is reduced to 0 before the check, whose accepted range is 0 to 0, so
        // the stored channel number stays 0.
        if (value != this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
        {
          byte numberTxInputChannelInputChannelNumber = value;
          if (numberTxInputChannelInputChannelNumber > 0)
            numberTxInputChannelInputChannelNumber = 0;
          if (numberTxInputChannelInputChannelNumber < 0)
            numberTxInputChannelInputChannelNumber = 0;
          if (this.IsValidTIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(numberTxInputChannelInputChannelNumber))
            this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = numberTxInputChannelInputChannelNumber;
        }
        // Notification follows every set while the gate is open, even when nothing was stored.
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged("TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
      }
    }

    //*** A unique identification value for this instance of this subblock ***
    public uint ID
    {
      get
      {
        return this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.ID;
      }
      set
      {
        if ((int) value != (int) this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.ID)
        {
          uint newValue = value;
          // Values above 4294967040 (2^32 minus 256) are clamped to it, so 4294967295 becomes
          // 4294967040 instead of being rejected.
          if (newValue > 4294967040U)
            newValue = 4294967040U;
          if (newValue < 0U)
            newValue = 0U;
          if (this.IsValidID(newValue))
            this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.ID = newValue;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged("ID");
      }
    }

    public string RmrLabel
    {
      get
      {
        return this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel;
      }
      set
      {
        if (value != this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel)
        {
          string rmrLabel = value;
          // RmrLabel and RmrType accept non-null text up to 255 characters; longer or null values
          // are ignored and the old text is kept.
          if (this.IsValidRmrLabel(rmrLabel))
            this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel = rmrLabel;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged("RmrLabel");
      }
    }

    public string RmrType
    {
      get
      {
        return this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrType;
      }
      set
      {
        if (value != this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrType)
        {
          string rmrType = value;
          if (this.IsValidRmrType(rmrType))
            this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrType = rmrType;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged("RmrType");
      }
    }

    public static uint TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
    {
      get
      {
        return 1;
      }
    }

    public static uint TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
    {
      get
      {
        // The channel number is the only field with a nonzero parameter number and size. This 6 is
        // the width used by GetEPACommandPayload, SetEPACommandPayload and GetEPAPayloadLength.
        return 6;
      }
    }

    public static uint TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
    {
      get
      {
        // Parsed from hexadecimal on each get: "B62" gives 2914, and the other IDs give 5480,
        // 65538 and 65539.
        return uint.Parse("B62", NumberStyles.AllowHexSpecifier);
      }
    }

    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint ID_PropertyID
    {
      get
      {
        return uint.Parse("1568", NumberStyles.AllowHexSpecifier);
      }
    }

    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return uint.Parse("10002", NumberStyles.AllowHexSpecifier);
      }
    }

    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrType_PropertyID
    {
      get
      {
        return uint.Parse("10003", NumberStyles.AllowHexSpecifier);
      }
    }

    /// <summary>
    /// Assigns through the setters, so each default is checked and raises PropertyChanged while
    /// notifications are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
      this.ID = 0U;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters rather than copying the struct, so checks and
    /// notifications apply to each value.
    /// </summary>
    public void SetValues(CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL timp014bluetooth_exp_txinput_channel)
    {
      this.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014bluetooth_exp_txinput_channel.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
      this.ID = timp014bluetooth_exp_txinput_channel.ID;
      this.RmrLabel = timp014bluetooth_exp_txinput_channel.RmrLabel;
      this.RmrType = timp014bluetooth_exp_txinput_channel.RmrType;
    }

    public override bool Equals(object other)
    {
      // Compares all four backing values directly: the byte and ID numerically, the strings by
      // ordinal value.
      return other is CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL inputChannel
            && _TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == inputChannel._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
            && _TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.ID == inputChannel._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.ID
            && _TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel == inputChannel._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel
            && _TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrType == inputChannel._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return this.IsValidTIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) || this.IsValidID(this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.ID) || this.IsValidRmrLabel(this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel) || this.IsValidRmrType(this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.RmrType);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the prefix "2,<ID>," (ID 7 gives "2,7,") and hands it to the overload that writes
      // the channel line.
      string configBeginning = string.Format("{0},{1},", 2, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends rather than replaces, so callers can build up several lines. With ID 7 and channel
      // 0 it adds "2,7,2,1,0\r\n", giving the prefix, the subblock number 2, the parameter number
      // 1 and the value.
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[4] { configBeginning, 2, 1, this.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER });
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Replaces configString; ID 7 gives "2,7".
      configString = string.Format("{0},{1}", 2, ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      string str1 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      // Only the pair subblock 2, parameter 1 produces output: prefix "M" with channel 0 gives
      // "M,0". Any other pair leaves macrostring empty.
      if ((int) subBlockNumber == 2 && (int) parameterNumber == 1)
      {
        macrostring = string.Format("{0},{1}", prefix, this.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sum of the maximum sizes, 6 + 0, so payloadLength is always "6".
      uint num = TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", num);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Passes the channel value, the 6-character width and the length of its decimal text (1 for
      // 0, 3 for 255) to C1Packet.ConvertNumberToString, and appends the result.
      payload = payload + C1Packet.ConvertNumberToString(this.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      int startPos = 0;
      // Reads a 6-character number from position 0 through C1Packet.ConvertStringToNumber.
      // Convert.ToByte throws if it does not fit in 0 to 255, and the setter then applies its own
      // range.
      this.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
    }

    public virtual void SetSendNotification(bool send = true)
    {
      this._SendNotification = send;
    }

    protected bool IsValidTIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp014bluetooth_exp_txinput_channel_input_channel_number)
    {
      bool flag = true;
      // Accepts only 0: any byte above 0 fails, and a byte is never negative.
      if (timp014bluetooth_exp_txinput_channel_input_channel_number < 0 || timp014bluetooth_exp_txinput_channel_input_channel_number > 0)
        flag = false;
      else if (timp014bluetooth_exp_txinput_channel_input_channel_number % 1 != 0 && timp014bluetooth_exp_txinput_channel_input_channel_number != 0)
        flag = false;
      return flag;
    }

    protected bool IsValidID(uint id)
    {
      bool flag = true;
      if (id < 0U || id > 4294967040U)
        flag = false;
      else if (id % 1U != 0U && id != 4294967040U)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool flag = true;
      // A label passes when it is non-null and at most byte.MaxValue (255) characters; the empty
      // string passes.
      if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > (long) byte.MaxValue)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool flag = true;
      if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > (long) byte.MaxValue)
        flag = false;
      return flag;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Fires only with a subscriber and notifications on, passing the property name that the
      // setter supplied.
      if (this.PropertyChanged == null || !this._SendNotification)
        return;
      this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// The layout attributes affect only how the struct would be marshalled; in the shown code it
    /// is held as one private field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014Bluetooth_Exp_TxINPUT_CHANNEL
    {
      public byte TIMP014Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
  }
}
