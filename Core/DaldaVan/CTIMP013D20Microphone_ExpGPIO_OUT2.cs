using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// Model for one general-purpose output on the microphone expansion: a mode and a state byte,
    /// each 0 or 1, plus an ID and two free-text strings. Only mode and state go into the processor
    /// payload; ID only prefixes the config strings.
    /// </summary>
    public class CTIMP013D20Microphone_ExpGPIO_OUT2 : INotifyPropertyChanged
    {
        #region Fields
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013D20Microphone_ExpGPIO_OUT2
        {
          public byte GPIO_OUT2_MODE;
          public byte GPIO_OUT2_STATE;
          public System.UInt32 ID;
          public string RmrLabel;
          public string RmrType;
        }

        /// <summary>
        /// The struct holds every value; the properties are the only writers that clamp and
        /// validate, so code in this class should go through them rather than assign the struct
        /// fields directly.
        /// </summary>
        STIMP013D20Microphone_ExpGPIO_OUT2  _TIMP013D20Microphone_ExpGPIO_OUT2;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion

        #region Default & Parameter Constructor
        public CTIMP013D20Microphone_ExpGPIO_OUT2()
        {
            // The struct starts with null strings, and null fails the string validators, so the
            // fields are seeded here before SetDefaultValues runs.
            _TIMP013D20Microphone_ExpGPIO_OUT2.RmrLabel = string.Empty;
            _TIMP013D20Microphone_ExpGPIO_OUT2.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP013D20Microphone_ExpGPIO_OUT2(CTIMP013D20Microphone_ExpGPIO_OUT2 timp013d20microphone_expgpio_out2)
          : this()
        {
            SetValues(timp013d20microphone_expgpio_out2);
        }

    ~CTIMP013D20Microphone_ExpGPIO_OUT2()
    {    }
    #endregion

    #region Properties

    public byte GPIO_OUT2_MODE
    {
      get { return _TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_MODE; }
      set
      {
        // PropertyChanged fires even when the value is equal or rejected, because the notification
        // sits outside this check. Listeners can get events with no actual change.
        if (value != _TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_MODE)
        {
          byte value1 = value;
          // Out-of-range input is clamped instead of rejected, so 7 is stored as 1. The lower
          // clamp never triggers for a byte.
          if (value1 > 1) value1 = 1;
          if (value1 < 0) value1 = 0;
                    if (IsValidGPIO_OUT2_MODE(value1))
                    {
                        _TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_MODE = value1;
                    }
                }
        if (_SendNotification) OnPropertyChanged("GPIO_OUT2_MODE");
      }
    }

        public byte GPIO_OUT2_STATE
        {
            get { return _TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_STATE; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_STATE)
                {
                    byte value1 = value;
                    if (value1 > 1) value1 = 1;
                    if (value1 < 0) value1 = 0;
                    if (IsValidGPIO_OUT2_STATE(value1))
                        {
                        _TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_STATE = value1;
                    }
                }
                if (_SendNotification) OnPropertyChanged("GPIO_OUT2_STATE");
            }
        }

        public System.UInt32 ID
        {
            get { return _TIMP013D20Microphone_ExpGPIO_OUT2.ID; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpGPIO_OUT2.ID)
                {
                    System.UInt32 value1 = value;
                    // The upper limit is 4294967040, which is 255 below UInt32.MaxValue, so any
                    // larger ID is clamped down to it.
                    if (value1 > 4294967040) value1 = 4294967040;
                    if (value1 < 0) value1 = 0;
                    if (IsValidID(value1))
                    {
                        _TIMP013D20Microphone_ExpGPIO_OUT2.ID = value1;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

    public string RmrLabel
    {
      get { return _TIMP013D20Microphone_ExpGPIO_OUT2.RmrLabel; }
      set
      {
        if (value != _TIMP013D20Microphone_ExpGPIO_OUT2.RmrLabel)
        {
          string value1 = value;
                    // A null or over-255-character label fails validation and is dropped silently,
                    // keeping the previous value; the change event still fires.
                    if (IsValidRmrLabel(value1))
                    {
                        _TIMP013D20Microphone_ExpGPIO_OUT2.RmrLabel = value1;
                    }
                }
        if (_SendNotification) OnPropertyChanged("RmrLabel");
      }
    }
    public string RmrType
    {
      get { return _TIMP013D20Microphone_ExpGPIO_OUT2.RmrType; }
      set
      {
        if (value != _TIMP013D20Microphone_ExpGPIO_OUT2.RmrType)
        {
          string value1 = value;
                    if (IsValidRmrType(value1))
                    {
                        _TIMP013D20Microphone_ExpGPIO_OUT2.RmrType = value1;
                    }
                }
        if (_SendNotification) OnPropertyChanged("RmrType");
      }
    }
    #endregion

    public static UInt32 GPIO_OUT2_MODE_ParameterNumber
    {
      get { return 1; }
    }
    /// <summary>
    /// Each payload field takes this many characters. For example, mode 1 and state 0 together fill
    /// 6 characters.
    /// </summary>
    public static UInt32 GPIO_OUT2_MODE_MaxParameterSize
    {
      get { return 3; }
    }
    public static UInt32 GPIO_OUT2_MODE_PropertyID
    {
      get { return 2338; }
    }
    public static UInt32 GPIO_OUT2_STATE_ParameterNumber
    {
      get { return 2; }
    }
    public static UInt32 GPIO_OUT2_STATE_MaxParameterSize
    {
      get { return 3; }
    }
    public static UInt32 GPIO_OUT2_STATE_PropertyID
    {
      get { return 2339; }
    }
    /// <summary>
    /// A zero parameter number and size mean ID, RmrLabel and RmrType are neither sent in the
    /// payload nor emitted as config parameters.
    /// </summary>
    public static UInt32 ID_ParameterNumber
    {
      get { return 0; }
    }
    public static UInt32 ID_MaxParameterSize
    {
      get { return 0; }
    }
    public static UInt32 ID_PropertyID
    {
      get { return 5480; }
    }
    public static UInt32 RmrLabel_ParameterNumber
    {
      get { return 0; }
    }
    public static UInt32 RmrLabel_MaxParameterSize
    {
      get { return 0; }
    }
    public static UInt32 RmrLabel_PropertyID
    {
      get { return 65538; }
    }
    public static UInt32 RmrType_ParameterNumber
    {
      get { return 0; }
    }
    public static UInt32 RmrType_MaxParameterSize
    {
      get { return 0; }
    }
    public static UInt32 RmrType_PropertyID
    {
      get { return 65539; }
    }
    #region Methods

    /// <summary>
    /// Defaults go through the property setters, so clamping applies and change events fire while
    /// _SendNotification is true.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.GPIO_OUT2_MODE = 0;
      this.GPIO_OUT2_STATE = 0;
      this.ID = 0;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    /// <summary>
    /// Copying goes through the setters too, so values invalid for this type are clamped or ignored
    /// instead of copied as they are. A null source throws.
    /// </summary>
    public void SetValues(CTIMP013D20Microphone_ExpGPIO_OUT2 timp013d20microphone_expgpio_out2)
    {
      this.GPIO_OUT2_MODE = timp013d20microphone_expgpio_out2.GPIO_OUT2_MODE;
      this.GPIO_OUT2_STATE = timp013d20microphone_expgpio_out2.GPIO_OUT2_STATE;
      this.ID = timp013d20microphone_expgpio_out2.ID;
      this.RmrLabel = timp013d20microphone_expgpio_out2.RmrLabel;
      this.RmrType = timp013d20microphone_expgpio_out2.RmrType;
    }

    /// <summary>
    /// Determines whether the specified <see cref="TIMP013D20Microphone_ExpGPIO_OUT2">Object</see> is equal to the current <see cref="TIMP013D20Microphone_ExpGPIO_OUT2">Object</see>.
    /// </summary>
    /// <returns>
    /// true if the specified <see cref="TIMP013D20Microphone_ExpGPIO_OUT2">Object</see> is equal to the current <see cref="TIMP013D20Microphone_ExpGPIO_OUT2">Object</see>; otherwise, false.
    /// </returns>
    /// <param name="other">The <see cref="TIMP013D20Microphone_ExpGPIO_OUT2">Object</see> to compare with the current Object.</param>
    public override bool Equals(Object other)
    {
      // Every field, including ID and the two strings, must match. GetHashCode, however, keeps
      // reference identity, so two equal instances can hash differently in a dictionary.
      return ((other is CTIMP013D20Microphone_ExpGPIO_OUT2) 
        && (this._TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_MODE == ((CTIMP013D20Microphone_ExpGPIO_OUT2)other)._TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_MODE
        && this._TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_STATE == ((CTIMP013D20Microphone_ExpGPIO_OUT2)other)._TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_STATE
        && this._TIMP013D20Microphone_ExpGPIO_OUT2.ID == ((CTIMP013D20Microphone_ExpGPIO_OUT2)other)._TIMP013D20Microphone_ExpGPIO_OUT2.ID
        && this._TIMP013D20Microphone_ExpGPIO_OUT2.RmrLabel == ((CTIMP013D20Microphone_ExpGPIO_OUT2)other)._TIMP013D20Microphone_ExpGPIO_OUT2.RmrLabel
        && this._TIMP013D20Microphone_ExpGPIO_OUT2.RmrType == ((CTIMP013D20Microphone_ExpGPIO_OUT2)other)._TIMP013D20Microphone_ExpGPIO_OUT2.RmrType));
    }

    /// <summary>
    /// Serves as a hash function for the <see cref="TIMP013D20Microphone_ExpGPIO_OUT2">Object</see>.
    /// </summary>
    /// <returns>
    /// A hash code for the current <see cref="TIMP013D20Microphone_ExpGPIO_OUT2">Object</see>.
    /// </returns>
    /// <filterpriority>2</filterpriority>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Determines if the data in the <see cref="TIMP013D20Microphone_ExpGPIO_OUT2">Object</see> is Valid.
    /// </summary>
    /// <returns>
    /// true if the data in the <see cref="TIMP013D20Microphone_ExpGPIO_OUT2">Object</see> is Valid or false if it is not.
    /// </returns>
    public virtual bool IsValid()
    {
      // The checks are joined with OR, so this returns true when any single field passes, not only
      // when all of them do.
      return (IsValidGPIO_OUT2_MODE(_TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_MODE)
        || IsValidGPIO_OUT2_STATE(_TIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_STATE)
        || IsValidID(_TIMP013D20Microphone_ExpGPIO_OUT2.ID)
        || IsValidRmrLabel(_TIMP013D20Microphone_ExpGPIO_OUT2.RmrLabel)
        || IsValidRmrType(_TIMP013D20Microphone_ExpGPIO_OUT2.RmrType));
    }


    /// <summary>
    /// Gets the configuration string.
    /// </summary>
    /// <param name="configString">The configuration string.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (ushort)11, this.ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Gets the configuration string.
    /// </summary>
    /// <param name="configBeginning">The configuration beginning.</param>
    /// <param name="configString">The configuration string.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // This produces one line, "block,id,block,1,mode" followed by CRLF. For example, with ID 5,
      // mode 1 and the block value B, it gives "B,5,B,1,1". Only mode is written here; state is
      // not.
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)(CTIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_MODE_ParameterNumber), GPIO_OUT2_MODE);
    }
    /// <summary>
    /// Gets the group configuration string.
    /// </summary>
    /// <param name="configString">The configuration string.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // This overwrites the passed string instead of appending to it, unlike the config methods.
      configString = String.Format("{0},{1}", (ushort)11, ID);
    }
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;
        string macro = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        // Any other block or parameter leaves macrostring empty; only parameter 1, the mode,
        // returns "prefix,mode".
        if (subBlockNumber == 11)
        {
            switch (parameterNumber)
            {
                case 1:
                    macrostring = String.Format("{0},{1}", prefix, GPIO_OUT2_MODE);
                    break;
                default:
                    break;
            }
        }
    }

        /// <summary>
        /// Gets the payload length to be used in the command header
        /// </summary>
        /// <param name="payloadLength">The payload length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // The total is 3+3+0 = 6, which matches the two fixed-width fields written by
      // GetEPACommandPayload.
      UInt32 length = GPIO_OUT2_MODE_MaxParameterSize
        + GPIO_OUT2_STATE_MaxParameterSize
        + ID_MaxParameterSize;

      payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Build the command payload to be passed to the dsp.
    /// </summary>
    /// <param name="payload"></param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Each value is widened to MaxParameterSize characters, with its own digit count passed
      // along. The order, mode first and then state, must match SetEPACommandPayload.
      payload = payload + C1Packet.ConvertNumberToString(GPIO_OUT2_MODE, CTIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_MODE_MaxParameterSize, this.GPIO_OUT2_MODE.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(GPIO_OUT2_STATE, CTIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_STATE_MaxParameterSize, this.GPIO_OUT2_STATE.ToString().Length);
    }

    /// <summary>
    /// Fills in value from the dsp comman payload.
    /// </summary>
    /// <param name="payload"></param>
    public virtual void SetEPACommandPayload(string payload)
    {
      int payloadOffset = 0; //tracks position in payload

      // The fields are read in the same order and widths as they are written. payloadOffset is
      // advanced by the shared reader, so state is read starting at character 3.
      this.GPIO_OUT2_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, CTIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_MODE_MaxParameterSize));
      this.GPIO_OUT2_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, CTIMP013D20Microphone_ExpGPIO_OUT2.GPIO_OUT2_STATE_MaxParameterSize));
    }
    /// <summary>
    /// Sets the state of the notification.
    /// </summary>
    /// <param name="send">if set to <c>true</c> [send].</param>
    public virtual void SetSendNotification(bool send = true)
    {
      // With false, the setters and OnPropertyChanged raise nothing. The caller has to re-enable
      // it, for example after a bulk load.
      this._SendNotification = send;
    }
    #endregion

    #region Validators

    #region GPIO_OUT2_MODE
    /// <summary>
    /// Returns if the value passed in is valid for the GPIO_OUT2_MODE property.
    /// </summary>
    /// <param name="gpio_out2_mode">The value to be checked.</param>
    /// <returns>true if the value is valid, false if it is not.</returns>
    protected bool IsValidGPIO_OUT2_MODE(byte gpio_out2_mode)
    {
      bool validGPIO_OUT2_MODE = true;

      // The modulo branch can never be true with a step of 1, so validity is exactly the range
      // 0..1.
      if (gpio_out2_mode < 0 || gpio_out2_mode > 1)
      {
        validGPIO_OUT2_MODE = false;
      }
      else if ((gpio_out2_mode - 0) % 1 != 0 && gpio_out2_mode != 1)
      {
        validGPIO_OUT2_MODE = false;
      }
      return validGPIO_OUT2_MODE;
    }
    #endregion

    #region GPIO_OUT2_STATE
    /// <summary>
    /// Returns if the value passed in is valid for the GPIO_OUT2_STATE property.
    /// </summary>
    /// <param name="gpio_out2_state">The value to be checked.</param>
    /// <returns>true if the value is valid, false if it is not.</returns>
    protected bool IsValidGPIO_OUT2_STATE(byte gpio_out2_state)
    {
        bool validGPIO_OUT2_STATE = true;

        if (gpio_out2_state < 0 || gpio_out2_state > 1)
        {
            validGPIO_OUT2_STATE = false;
        }
        else if ((gpio_out2_state - 0) % 1 != 0 && gpio_out2_state != 1)
        {
            validGPIO_OUT2_STATE = false;
        }
        return validGPIO_OUT2_STATE;
    }
    #endregion

    #region ID
    /// <summary>
    /// Returns if the value passed in is valid for the ID property.
    /// </summary>
    /// <param name="id">The value to be checked.</param>
    /// <returns>true if the value is valid, false if it is not.</returns>
    protected bool IsValidID(System.UInt32 id)
    {
      bool validID = true;

      // A UInt32 is never below 0, so the only real limit is 4294967040.
      if (id < 0 || id > 4294967040)
      {
        validID = false;
      }
      else if ((id - 0) % 1 != 0 && id != 4294967040)
      {
        validID = false;
      }
      return validID;
    }
    #endregion

    #region RmrLabel
    /// <summary>
    /// Returns if the value passed in is valid for the RmrLabel property.
    /// </summary>
    /// <param name="rmrlabel">The value to be checked.</param>
    /// <returns>true if the value is valid, false if it is not.</returns>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool validRmrLabel = true;

      // An empty string is valid; only null or more than 255 characters fail.
      if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
      {
        validRmrLabel = false;
      }
      return validRmrLabel;
    }
    #endregion

    #region RmrType
    /// <summary>
    /// Returns if the value passed in is valid for the RmrType property.
    /// </summary>
    /// <param name="rmrtype">The value to be checked.</param>
    /// <returns>true if the value is valid, false if it is not.</returns>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool validRmrType = true;

      if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
      {
        validRmrType = false;
      }
      return validRmrType;
    }
    #endregion

    #endregion




    #region INotifyPropertyChanged Members

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// This is called whenever a public property of this object has changed.
    /// </summary>
    /// <param name="name">The name of the property whose value has changed.</param>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && this._SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion


    }

}
