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
    /// Model for the level LED (1 or 2) and its text label. Both are sent to the processor: the LED
    /// as a 3-character field and the label as a fixed 129-character block.
    /// </summary>
    public class CTIMP013D20Microphone_ExpLEVEL : INotifyPropertyChanged
    {
        #region Fields
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013D20Microphone_ExpLEVEL
        {
          public byte LEVEL_LED;
          public string TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL;
          public System.UInt32 ID;
          public string RmrLabel;
          public string RmrType;
        }

        STIMP013D20Microphone_ExpLEVEL  _TIMP013D20Microphone_ExpLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion

        #region Default & Parameter Constructor
        public CTIMP013D20Microphone_ExpLEVEL()
        {
            // The label and both Rmr strings must be non-null before the setters run, since null
            // fails validation.
            _TIMP013D20Microphone_ExpLEVEL.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP013D20Microphone_ExpLEVEL.RmrLabel = string.Empty;
            _TIMP013D20Microphone_ExpLEVEL.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP013D20Microphone_ExpLEVEL(CTIMP013D20Microphone_ExpLEVEL timp013d20microphone_explevel)
          : this()
        {
            SetValues(timp013d20microphone_explevel);
        }

    ~CTIMP013D20Microphone_ExpLEVEL()
    {    }
    #endregion

    #region Properties

    public byte LEVEL_LED
    {
      get { return _TIMP013D20Microphone_ExpLEVEL.LEVEL_LED; }
      set
      {
        // Change notifications are raised on every set, even when the value is unchanged or
        // rejected.
        if (value != _TIMP013D20Microphone_ExpLEVEL.LEVEL_LED)
        {
          byte value1 = value;
          // The valid range is 1..2, so 0 is clamped up to 1 and 9 is clamped down to 2. The
          // default of 1 in SetDefaultValues depends on this.
          if (value1 > 2) value1 = 2;
          if (value1 < 1) value1 = 1;
                    if (IsValidLEVEL_LED(value1))
                    {
                        _TIMP013D20Microphone_ExpLEVEL.LEVEL_LED = value1;
                    }
                }
        if (_SendNotification) OnPropertyChanged("LEVEL_LED");
      }
    }

        public string TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL
        {
            get { return _TIMP013D20Microphone_ExpLEVEL.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpLEVEL.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL)
                {
                    string value1 = value;
                    // Labels of up to 129 characters are accepted, matching the payload width; a
                    // longer label is ignored and the old one is kept.
                    if (IsValidTIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL(value1))
                    {
                        _TIMP013D20Microphone_ExpLEVEL.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL = value1;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL");
            }
        }

        public System.UInt32 ID
        {
            get { return _TIMP013D20Microphone_ExpLEVEL.ID; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpLEVEL.ID)
                {
                    System.UInt32 value1 = value;
                    // The ID is clamped to 4294967040, which is 255 below UInt32.MaxValue.
                    if (value1 > 4294967040) value1 = 4294967040;
                    if (value1 < 0) value1 = 0;
                    if (IsValidID(value1))
                    {
                        _TIMP013D20Microphone_ExpLEVEL.ID = value1;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

    public string RmrLabel
    {
      get { return _TIMP013D20Microphone_ExpLEVEL.RmrLabel; }
      set
      {
        if (value != _TIMP013D20Microphone_ExpLEVEL.RmrLabel)
        {
          string value1 = value;
                    if (IsValidRmrLabel(value1))
                    {
                        _TIMP013D20Microphone_ExpLEVEL.RmrLabel = value1;
                    }
                }
        if (_SendNotification) OnPropertyChanged("RmrLabel");
      }
    }
    public string RmrType
    {
      get { return _TIMP013D20Microphone_ExpLEVEL.RmrType; }
      set
      {
        if (value != _TIMP013D20Microphone_ExpLEVEL.RmrType)
        {
          string value1 = value;
                    if (IsValidRmrType(value1))
                    {
                        _TIMP013D20Microphone_ExpLEVEL.RmrType = value1;
                    }
                }
        if (_SendNotification) OnPropertyChanged("RmrType");
      }
    }
    #endregion

    public static UInt32 LEVEL_LED_ParameterNumber
    {
      get { return 1; }
    }
    public static UInt32 LEVEL_LED_MaxParameterSize
    {
      get { return 3; }
    }
    public static UInt32 LEVEL_LED_PropertyID
    {
      get { return 2300; }
    }
        public static UInt32 TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            // This width is used both by the payload length and by the fixed Substring in
            // SetEPACommandPayload, so the three must stay equal.
            get { return 129; }
        }
        public static UInt32 TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 2301; }
        }
    public static UInt32 ID_ParameterNumber
    {
      get { return 0; }
    }
    public static UInt32 ID_MaxParameterSize
    {
      // The ID and Rmr fields have size 0, so they add nothing to the payload length.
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
    /// The LED defaults to 1 because 0 lies outside its valid range.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.LEVEL_LED = 1;
      this.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    /// <summary>
    /// The copy goes through the setters, so the source's label is kept only if it is within 129
    /// characters. A null source throws.
    /// </summary>
    public void SetValues(CTIMP013D20Microphone_ExpLEVEL timp013d20microphone_explevel)
    {
      this.LEVEL_LED = timp013d20microphone_explevel.LEVEL_LED;
      this.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL = timp013d20microphone_explevel.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL;
      this.ID = timp013d20microphone_explevel.ID;
      this.RmrLabel = timp013d20microphone_explevel.RmrLabel;
      this.RmrType = timp013d20microphone_explevel.RmrType;
    }

    /// <summary>
    /// Determines whether the specified <see cref="TIMP013D20Microphone_ExpLEVEL">Object</see> is equal to the current <see cref="TIMP013D20Microphone_ExpLEVEL">Object</see>.
    /// </summary>
    /// <returns>
    /// true if the specified <see cref="TIMP013D20Microphone_ExpLEVEL">Object</see> is equal to the current <see cref="TIMP013D20Microphone_ExpLEVEL">Object</see>; otherwise, false.
    /// </returns>
    /// <param name="other">The <see cref="TIMP013D20Microphone_ExpLEVEL">Object</see> to compare with the current Object.</param>
    public override bool Equals(Object other)
    {
      // All five fields take part in equality, but GetHashCode stays reference-based, so equal
      // objects can hash differently.
      return ((other is CTIMP013D20Microphone_ExpLEVEL) 
        && (this._TIMP013D20Microphone_ExpLEVEL.LEVEL_LED == ((CTIMP013D20Microphone_ExpLEVEL)other)._TIMP013D20Microphone_ExpLEVEL.LEVEL_LED
        && this._TIMP013D20Microphone_ExpLEVEL.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL == ((CTIMP013D20Microphone_ExpLEVEL)other)._TIMP013D20Microphone_ExpLEVEL.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL
        && this._TIMP013D20Microphone_ExpLEVEL.ID == ((CTIMP013D20Microphone_ExpLEVEL)other)._TIMP013D20Microphone_ExpLEVEL.ID
        && this._TIMP013D20Microphone_ExpLEVEL.RmrLabel == ((CTIMP013D20Microphone_ExpLEVEL)other)._TIMP013D20Microphone_ExpLEVEL.RmrLabel
        && this._TIMP013D20Microphone_ExpLEVEL.RmrType == ((CTIMP013D20Microphone_ExpLEVEL)other)._TIMP013D20Microphone_ExpLEVEL.RmrType));
    }

    /// <summary>
    /// Serves as a hash function for the <see cref="TIMP013D20Microphone_ExpLEVEL">Object</see>.
    /// </summary>
    /// <returns>
    /// A hash code for the current <see cref="TIMP013D20Microphone_ExpLEVEL">Object</see>.
    /// </returns>
    /// <filterpriority>2</filterpriority>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Determines if the data in the <see cref="TIMP013D20Microphone_ExpLEVEL">Object</see> is Valid.
    /// </summary>
    /// <returns>
    /// true if the data in the <see cref="TIMP013D20Microphone_ExpLEVEL">Object</see> is Valid or false if it is not.
    /// </returns>
    public virtual bool IsValid()
    {
      // The checks are joined with OR, so the object counts as valid if any one field passes.
      return (IsValidLEVEL_LED(_TIMP013D20Microphone_ExpLEVEL.LEVEL_LED)
                || IsValidTIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL(_TIMP013D20Microphone_ExpLEVEL.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL)
        || IsValidID(_TIMP013D20Microphone_ExpLEVEL.ID)
        || IsValidRmrLabel(_TIMP013D20Microphone_ExpLEVEL.RmrLabel)
        || IsValidRmrType(_TIMP013D20Microphone_ExpLEVEL.RmrType));
    }


    /// <summary>
    /// Gets the configuration string.
    /// </summary>
    /// <param name="configString">The configuration string.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Gets the configuration string.
    /// </summary>
    /// <param name="configBeginning">The configuration beginning.</param>
    /// <param name="configString">The configuration string.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // This emits two CRLF lines, parameter 1 for the LED and parameter 2 for the label. For
      // example, with ID 3 it gives "B,3,B,1,2" and then "B,3,B,2,Mic". The label is written as it
      // stands, so a comma inside it shifts the field count.
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)(CTIMP013D20Microphone_ExpLEVEL.LEVEL_LED_ParameterNumber), LEVEL_LED);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)(CTIMP013D20Microphone_ExpLEVEL.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL_ParameterNumber), TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL);
        }
    /// <summary>
    /// Gets the group configuration string.
    /// </summary>
    /// <param name="configString">The configuration string.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // This replaces the string rather than appending to it.
      configString = String.Format("{0},{1}", (ushort)1, ID);
    }
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;
        string macro = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        // Parameter 1 returns the LED and parameter 2 returns the label; anything else, or another
        // block, leaves the result empty.
        if (subBlockNumber == 1)
        {
            switch (parameterNumber)
            {
                case 1:
                    macrostring = String.Format("{0},{1}", prefix, LEVEL_LED);
                    break;
                case 2:
                    macrostring = String.Format("{0},{1}", prefix, TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL);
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
      // The total is 3 + 129 + 0 = 132 characters.
      UInt32 length = LEVEL_LED_MaxParameterSize
        + TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
        + ID_MaxParameterSize;

      payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Build the command payload to be passed to the dsp.
    /// </summary>
    /// <param name="payload"></param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload = payload + C1Packet.ConvertNumberToString(LEVEL_LED, CTIMP013D20Microphone_ExpLEVEL.LEVEL_LED_MaxParameterSize, this.LEVEL_LED.ToString().Length);
      // The label is padded with NULs to its 129-character slot, so the payload has the 132
      // characters reported by GetEPAPayloadLength.
      payload = payload + TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
       }

    /// <summary>
    /// Fills in value from the dsp comman payload.
    /// </summary>
    /// <param name="payload"></param>
    public virtual void SetEPACommandPayload(string payload)
    {
      int payloadOffset = 0; //tracks position in payload

      this.LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, CTIMP013D20Microphone_ExpLEVEL.LEVEL_LED_MaxParameterSize));
            // This reads exactly 129 characters after the LED field and strips NUL padding. A
            // payload shorter than 3 + 129 characters makes Substring throw.
            this.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL = payload.Substring(payloadOffset, 129).Trim('\0');
            // The offset is advanced by hand because Substring does not move it, unlike the shared
            // number reader.
            payloadOffset += 129;
        }
    /// <summary>
    /// Sets the state of the notification.
    /// </summary>
    /// <param name="send">if set to <c>true</c> [send].</param>
    public virtual void SetSendNotification(bool send = true)
    {
      this._SendNotification = send;
    }
    #endregion

    #region Validators

    #region LEVEL_LED
    /// <summary>
    /// Returns if the value passed in is valid for the LEVEL_LED property.
    /// </summary>
    /// <param name="level_led">The value to be checked.</param>
    /// <returns>true if the value is valid, false if it is not.</returns>
    protected bool IsValidLEVEL_LED(byte level_led)
    {
      bool validLEVEL_LED = true;

      // The modulo branch never triggers with a step of 1, so validity is exactly 1..2.
      if (level_led < 1 || level_led > 2)
      {
        validLEVEL_LED = false;
      }
      else if ((level_led - 1) % 1 != 0 && level_led != 2)
      {
        validLEVEL_LED = false;
      }
      return validLEVEL_LED;
    }
    #endregion

        #region TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL
        /// <summary>
        /// Returns if the value passed in is valid for the TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL property.
        /// </summary>
        /// <param name="timp013d20microphone_explevel_level_label">The value to be checked.</param>
        /// <returns>true if the value is valid, false if it is not.</returns>
        protected bool IsValidTIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL(string timp013d20microphone_explevel_level_label)
        {
            bool validTIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL = true;

            // An empty label passes. The 129 limit keeps the label within its fixed payload block.
            if ((timp013d20microphone_explevel_level_label == null) || (timp013d20microphone_explevel_level_label.Length < 0) || (timp013d20microphone_explevel_level_label.Length > 129))
            {
                validTIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL = false;
            }
            return validTIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL;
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

      // UInt32 cannot be negative, so only the upper bound of 4294967040 matters.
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

      // Null and strings longer than 255 characters are rejected; an empty string is allowed.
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
      // Raised only when a handler is attached and notifications are enabled; the setters check
      // _SendNotification as well.
      if (PropertyChanged != null && this._SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion


    }

}
