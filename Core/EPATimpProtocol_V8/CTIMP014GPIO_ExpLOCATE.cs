/*
 * Holds one set of locate settings (mode, timeout and enable) plus an ID and two RMR text fields,
 * and turns them into and out of EPA configuration text. All values live in a single private
 * struct. Each public property setter clamps and validates a new value before storing it, then
 * raises PropertyChanged unless notifications have been switched off. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all write through those setters, so every
 * value passes the same checks. The GetEPA* methods read the stored values to build config lines,
 * macro strings, a payload length and a command payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class definition for EPATimpProtocol.CTIMP014GPIO_ExpLOCATE
    /// </summary>
    public class CTIMP014GPIO_ExpLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 lays the fields out in declared order with no padding
        /// bytes between them; CharSet only affects how the two string fields would be marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014GPIO_ExpLOCATE
        {
          public Byte TIMP014GPIO_ExpLOCATE_LOCATE_MODE;
          public Byte TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT;
          public Byte TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE;
          public UInt32 ID;
          public string RmrLabel;//Gets or sets the RMR-Label linked to this instance (max 255 characters)
          public string RmrType;//Gets or sets the RMR-Type linked to this instance (max 255 characters)
        };

        /// <summary>
        /// Single backing store for every property. Equals and IsValid read it directly, without
        /// going through the getters.
        /// </summary>
        private STIMP014GPIO_ExpLOCATE _TIMP014GPIO_ExpLOCATE;
        /// <summary>
        /// Starts as an empty list, so derived code can add to it without a null check.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared by every setter and by OnPropertyChanged. While it is false, values are still
        /// stored but no change events are raised.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Class constructor
        /// </summary>
        public CTIMP014GPIO_ExpLOCATE()
        {
            // Both strings are set to non-null values before the virtual SetDefaultValues runs.
            // This keeps them non-null even if an override skips them.
            _TIMP014GPIO_ExpLOCATE.RmrLabel = string.Empty;
            _TIMP014GPIO_ExpLOCATE.RmrType = string.Empty;
            // Each default goes through its setter, so clamping and validation apply. No handler
            // can be subscribed yet, so no events reach anyone.
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so defaults are in place before the other
        /// instance's values are copied over them.
        /// </summary>
        public CTIMP014GPIO_ExpLOCATE(CTIMP014GPIO_ExpLOCATE timp014gpio_explocate) : this()
        {
            // A null argument throws on the first property read inside SetValues.
            SetValues(timp014gpio_explocate);
        }

        /// <summary>
        /// Class destructor
        /// </summary>
        ~CTIMP014GPIO_ExpLOCATE()
        {
        }



        /// <summary>
        /// Gets or sets the value of the TIMP014GPIO_ExpLOCATE_LOCATE_MODE parameter
        /// </summary>
        public Byte TIMP014GPIO_ExpLOCATE_LOCATE_MODE
        {
            get { return _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_MODE; }
            set {
                    // Equal values skip clamping and storing, but the notification below is still
                    // raised.
                    if (value != _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_MODE)
                    {
                        // Clamps to the range 0 to 1. For example, setting 5 stores 1.
                        Byte maxValue = 1;
                        Byte minValue = 0;
                        if (value > maxValue)
                            value = maxValue;
                        if (value < minValue)
                            value = minValue;
                        // After clamping, this check always passes here. It only rejects values
                        // that a derived class's range would exclude.
                        if (IsValidTIMP014GPIO_ExpLOCATE_LOCATE_MODE(value))
                        {
                            _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_MODE = value;
                        }
                    }
                    // Raised whether or not the stored value actually changed.
                    if (_SendNotification) OnPropertyChanged("TIMP014GPIO_ExpLOCATE_LOCATE_MODE");
                }
        }
        
        /// <summary>
        /// Gets or sets the value of the TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT parameter
        /// </summary>
        public Byte TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT
        {
            get { return _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT; }
            set {
                    if (value != _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT)
                    {
                        // Clamps to the range 1 to 60. For example, 0 is stored as 1 and 200 as
                        // 60. The default of 30 lies inside this range.
                        Byte maxValue = 60;
                        Byte minValue = 1;
                        if (value > maxValue)
                            value = maxValue;
                        if (value < minValue)
                            value = minValue;
                        if (IsValidTIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT(value))
                        {
                            _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT = value;
                        }
                    }
                    if (_SendNotification) OnPropertyChanged("TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT");
                }
        }
        
        /// <summary>
        /// Gets or sets the value of the TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE parameter
        /// </summary>
        public Byte TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE
        {
            get { return _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE; }
            set {
                    if (value != _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE)
                    {
                        // Same 0 to 1 clamping as the mode property. For example, 3 is stored as
                        // 1.
                        Byte maxValue = 1;
                        Byte minValue = 0;
                        if (value > maxValue)
                            value = maxValue;
                        if (value < minValue)
                            value = minValue;
                        if (IsValidTIMP014GPIO_ExpLOCATE_LOCATE_ENABLE(value))
                        {
                            _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE = value;
                        }
                    }
                    if (_SendNotification) OnPropertyChanged("TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE");
                }
        }
        
        /// <summary>
        /// Gets or sets the value of the ID parameter
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014GPIO_ExpLOCATE.ID; }
            set {
                    if (value != _TIMP014GPIO_ExpLOCATE.ID)
                    {
                        // Clamps to the range 0 to 4294967040. For example, 4294967295 is stored
                        // as 4294967040.
                        UInt32 maxValue = 4294967040;
                        UInt32 minValue = 0;
                        if (value > maxValue)
                            value = maxValue;
                        if (value < minValue)
                            value = minValue;
                        if (IsValidID(value))
                        {
                            _TIMP014GPIO_ExpLOCATE.ID = value;
                        }
                    }
                    // The event name must match the property name exactly for bound listeners to
                    // refresh.
                    if (_SendNotification) OnPropertyChanged("ID");
                }
        }
        
        /// <summary>
        /// Gets or sets the value of the RmrLabel parameter
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014GPIO_ExpLOCATE.RmrLabel; }
            set {
                    // Strings are not clamped. A null or over-long value fails validation and is
                    // ignored, the old text stays, and the notification below still fires.
                    if (value != _TIMP014GPIO_ExpLOCATE.RmrLabel)
                    {
                        // Rejects null and any text longer than 255 characters. An empty string is
                        // accepted.
                        if (IsValidRmrLabel(value))
                        {
                            _TIMP014GPIO_ExpLOCATE.RmrLabel = value;
                        }
                    }
                    if (_SendNotification) OnPropertyChanged("RmrLabel");
                }
        }
        
        /// <summary>
        /// Gets or sets the value of the RmrType parameter
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014GPIO_ExpLOCATE.RmrType; }
            set {
                    if (value != _TIMP014GPIO_ExpLOCATE.RmrType)
                    {
                        // Same rule as RmrLabel: null or more than 255 characters leaves the
                        // current value unchanged.
                        if (IsValidRmrType(value))
                        {
                            _TIMP014GPIO_ExpLOCATE.RmrType = value;
                        }
                    }
                    if (_SendNotification) OnPropertyChanged("RmrType");
                }
        }

        #region Parameter Constants

        // -- TIMP014GPIO_ExpLOCATE_LOCATE_MODE parameter constants
        public static UInt32 TIMP014GPIO_ExpLOCATE_LOCATE_MODE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Width used both for the payload length sum and for formatting and parsing this field in
        /// the command payload.
        /// </summary>
        public static UInt32 TIMP014GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP014GPIO_ExpLOCATE_LOCATE_MODE_PropertyID { get { return 2580; } }
        
        // -- TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT parameter constants
        public static UInt32 TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber { get { return 2; } }
        /// <summary>
        /// The widest of the three locate fields. The sum in GetEPAPayloadLength is 3 + 5 + 3 + 0 =
        /// 11.
        /// </summary>
        public static UInt32 TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize { get { return 5; } }
        public static UInt32 TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT_PropertyID { get { return 2581; } }
        
        // -- TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE parameter constants
        public static UInt32 TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE_ParameterNumber { get { return 3; } }
        /// <summary>
        /// Each ParameterNumber here (1, 2, 3) matches the parameter number written in
        /// GetEPAConfigString and switched on in GetEPAMacroString.
        /// </summary>
        public static UInt32 TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE_PropertyID { get { return 2582; } }
        
        // -- ID parameter constants
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// A size of zero means ID adds nothing to the payload length, although it is included in
        /// the sum.
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        
        // -- RmrLabel parameter constants
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        /// <summary>
        /// RmrLabel and RmrType have no parameter number and no size, and are left out of every
        /// GetEPA* output.
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        
        // -- RmrType parameter constants
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the DATPWise_TIMP014_ExpLOCATE protocol related values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //Protect for using min/max for non allowed values
            TIMP014GPIO_ExpLOCATE_LOCATE_MODE = Convert.ToByte(0);
            // A timeout of 0 would be clamped up to 1, so 30 is the starting value.
            TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(30);
            TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(0);
            // ID and both strings reset here too, so calling this on an existing instance clears
            // all six values.
            ID = Convert.ToUInt32(0);
            RmrLabel = Convert.ToString("");
            RmrType = Convert.ToString("");
        }

        /// <summary>
        /// Sets the DATPWise_TIMP014_ExpLOCATE values
        /// </summary>
        public void SetValues(CTIMP014GPIO_ExpLOCATE timp014gpio_explocate)
        {
            // Copies through the setters rather than the struct, so each value is clamped and
            // validated again. Each of the six assignments raises its own PropertyChanged if
            // notifications are on.
            TIMP014GPIO_ExpLOCATE_LOCATE_MODE = timp014gpio_explocate.TIMP014GPIO_ExpLOCATE_LOCATE_MODE;
            TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT = timp014gpio_explocate.TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT;
            TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE = timp014gpio_explocate.TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE;
            ID = timp014gpio_explocate.ID;
            RmrLabel = timp014gpio_explocate.RmrLabel;
            RmrType = timp014gpio_explocate.RmrType;
        }


        /// <summary>
        /// Compares two DATPWise_TIMP014_ExpLOCATE objects. The result specifies whether the values 
        /// of all properties of the two DATPWise_TIMP014_ExpLOCATE
        /// objects are equal.
        /// </summary>
        /// <param name="other">a DATPWise_TIMP014_ExpLOCATE object to compare to the current DATPWise_TIMP014_ExpLOCATE object</param>
        public override Boolean Equals(System.Object other)
        {
            // Compares the struct fields directly with ==, which for the strings means comparing
            // their text. Any object that is not this type, or is null, gives false.
            return (other is CTIMP014GPIO_ExpLOCATE &&
                    _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_MODE == ((CTIMP014GPIO_ExpLOCATE)other)._TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_MODE &&
                    _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP014GPIO_ExpLOCATE)other)._TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT &&
                    _TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE == ((CTIMP014GPIO_ExpLOCATE)other)._TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE &&
                    _TIMP014GPIO_ExpLOCATE.ID == ((CTIMP014GPIO_ExpLOCATE)other)._TIMP014GPIO_ExpLOCATE.ID &&
                    _TIMP014GPIO_ExpLOCATE.RmrLabel == ((CTIMP014GPIO_ExpLOCATE)other)._TIMP014GPIO_ExpLOCATE.RmrLabel &&
                    _TIMP014GPIO_ExpLOCATE.RmrType == ((CTIMP014GPIO_ExpLOCATE)other)._TIMP014GPIO_ExpLOCATE.RmrType );
        }


        /// <summary>
        /// Provides a hashcode for every DATPWise_TIMP014_ExpLOCATE object. This is required if Equals is overridden.
        /// </summary>
        public override Int32 GetHashCode()
        {
            // Hashes are inherited from object, so two instances that are equal under Equals can
            // still give different hash codes.
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks if any of the parameters of the current DATPWise_TIMP014_ExpLOCATE instance is valid
        /// </summary>
        public virtual bool IsValid()
        {
            // Uses OR, so the result is true as soon as one field passes its check. With clamped
            // values in place, the mode check alone usually settles it.
            return IsValidTIMP014GPIO_ExpLOCATE_LOCATE_MODE(_TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_MODE) ||
                   IsValidTIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT(_TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT) ||
                   IsValidTIMP014GPIO_ExpLOCATE_LOCATE_ENABLE(_TIMP014GPIO_ExpLOCATE.TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE) ||
                   IsValidID(_TIMP014GPIO_ExpLOCATE.ID) ||
                   IsValidRmrLabel(_TIMP014GPIO_ExpLOCATE.RmrLabel) ||
                   IsValidRmrType(_TIMP014GPIO_ExpLOCATE.RmrType);
        }

        /// <summary>
        /// Generates a config string with the current parameter values of this instance
        /// </summary>
        /// <param name="configString">output config string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the sub-block and object prefix. For example, ID 7 gives "4,7,".
            string configStringBeginning = string.Format( "{0},{1},",
                                                          (UInt16)4,
                                                          ID);

            // With mode 1, timeout 30 and enable 0, this appends
            // "4,7,4,1,1\r\n4,7,4,2,30\r\n4,7,4,3,0\r\n".
            GetEPAConfigString(configStringBeginning, ref configString);

        }


        /// <summary>
        /// Generates a config string with the current parameter values of this instance using the string argument
        /// as the beginning of the config string.
        /// Example usage of GetConfigString in order to generate a complete config string for a device:
        /// -----------------------------------------------------------------------------------------------
        /// string configString;
        /// string configStringBeginning = string.Format( "1,{0};" , deviceInstance.DeviceID);
        /// deviceInstance.GetConfigString(configStringBeginning, out configString);
        /// -----------------------------------------------------------------------------------------------
        /// </summary>
        /// <param name="configString">output config string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than assigns, so the caller's existing text is kept. A null
            // configString is treated as empty by string concatenation. Each line is prefix,
            // sub-block 4, parameter number, value, then CRLF.
            configString += string.Format( "{0}{1},{2},{3}\r\n",
                                           configBeginning,
                                           (UInt16)4,
                                           (UInt16)1,
                                           TIMP014GPIO_ExpLOCATE_LOCATE_MODE);
            // Parameter 2 is always the timeout. The order of the three lines follows the
            // ParameterNumber constants.
            configString += string.Format( "{0}{1},{2},{3}\r\n",
                                           configBeginning,
                                           (UInt16)4,
                                           (UInt16)2,
                                           TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT);
            configString += string.Format( "{0}{1},{2},{3}\r\n",
                                           configBeginning,
                                           (UInt16)4,
                                           (UInt16)3,
                                           TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE);

        }


        /// <summary>
        /// Generates only the group config string of the current DATPWise_TIMP014_ExpLOCATE instance including only
        /// the subBlockId and ObjectId. It does NOT add the '\r\n' in the end.
        /// </summary>
        /// <param name="configString">output config string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending. ID 7 gives "4,7".
            configString = string.Format("{0},{1}", (UInt16)4,
                                                 ID);
        }

        /// <summary>
        /// Generates the macrostring for EPA configuration request
        /// </summary>
        /// <param name="prefix">macrostring prefix</param>
        /// <param name="subBlockNumber">subBlockNumber (not number index but actual number)</param>
        /// <param name="parameterNumber">parameterNumber (not number index but actual number)</param>
        /// <param name="macrostring">output macrostring</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Reset first, so any sub-block other than 4, or a parameter outside 1 to 3, leaves an
            // empty string.
            macrostring = String.Empty;
            string epaobjectName = string.Format("{0},{1},{2},",
                                                 prefix,
                                                 subBlockNumber,
                                                 parameterNumber);
            // Only sub-block 4 is handled.
            switch (subBlockNumber)
            {
                case 4:
                    switch (parameterNumber)
                    {
                        case 1:
                            // The output is the prefix and the value, without the sub-block or
                            // parameter numbers. For example, prefix "P" with mode 1 gives "P,1".
                            macrostring = string.Format("{0},{1}",
                                                         prefix,
                                                         TIMP014GPIO_ExpLOCATE_LOCATE_MODE);
                            break;
                        case 2:
                            // For example, prefix "P" with timeout 30 gives "P,30".
                            macrostring = string.Format("{0},{1}",
                                                         prefix,
                                                         TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT);
                            break;
                        case 3:
                            // For example, prefix "P" with enable 0 gives "P,0".
                            macrostring = string.Format("{0},{1}",
                                                         prefix,
                                                         TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE);
                            break;
                    }
                    break;
            }
        }


        /// <summary>
        /// Calculates the payload length for EPA configuration request
        /// </summary>
        /// <param name="payloadLength">payload length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            //calculate payload length
            UInt32 payloadLengthNumber;

            // Sums the declared maximum widths, not the actual digit counts of the current values,
            // so the result is 11 whatever the values are.
            payloadLengthNumber = TIMP014GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize +
                                  TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize +
                                  TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize +
                                  ID_MaxParameterSize;

            //set payload length to string
            payloadLength = string.Format("{0}",
                                          payloadLengthNumber);
        }


        /// <summary>
        /// Generates the command payload for EPA configuration request
        /// </summary>
        /// <param name="payload">payload string</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the payload. The field order here (mode, timeout, enable) must match the
            // read order in SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString( TIMP014GPIO_ExpLOCATE_LOCATE_MODE, 
                                                       TIMP014GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize, 
                                                       TIMP014GPIO_ExpLOCATE_LOCATE_MODE.ToString().Length);
            // The timeout's width of 5 and its current digit count (for example 2 for the value
            // 30) are passed as separate arguments.
            payload += C1Packet.ConvertNumberToString( TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT, 
                                                       TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, 
                                                       TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
            // The last field written. ID and the RMR strings are never part of the command
            // payload.
            payload += C1Packet.ConvertNumberToString( TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE, 
                                                       TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, 
                                                       TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
        }


        /// <summary>
        /// Set command payload values
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Starts at the first character of the payload. It is passed by ref to each read in
            // turn, so the read order below must match the write order in GetEPACommandPayload.
            int bytePointer = 0;
            // Convert.ToByte throws OverflowException if the parsed number does not fit in a byte.
            // In-range values then go through the setter, so 5 is stored as 1.
            TIMP014GPIO_ExpLOCATE_LOCATE_MODE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref bytePointer, TIMP014GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
            // The timeout is clamped to 1 to 60 by its setter. For example, a parsed 0 becomes 1.
            TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref bytePointer, TIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            // The enable value is clamped to 0 to 1 by its setter, just like the mode.
            TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref bytePointer, TIMP014GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }


        /// <summary>
        /// Used to eliminate notification generation
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Persists until changed. Setting false keeps SetValues or payload parsing from
            // raising six separate events.
            _SendNotification = send;
        }

        protected Boolean IsValidTIMP014GPIO_ExpLOCATE_LOCATE_MODE(Byte timp014gpio_explocate_locate_mode)
        {
            bool valid = true;
            // A byte can never be below 0, so only values above 1 fail here.
            if ((timp014gpio_explocate_locate_mode < 0) || (timp014gpio_explocate_locate_mode > 1))
            {
                valid = false;
            }
            else
            {
                // Any whole number minus 0, modulo 1, is 0, so this inner test never rejects a
                // value that passed the range check.
                if (((timp014gpio_explocate_locate_mode - 0) % 1 != 0) && (timp014gpio_explocate_locate_mode != 1))
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected Boolean IsValidTIMP014GPIO_ExpLOCATE_LOCATE_TIMEOUT(Byte timp014gpio_explocate_locate_timeout)
        {
            bool valid = true;
            // Rejects 0 and anything above 60. For example, 61 fails.
            if ((timp014gpio_explocate_locate_timeout < 1) || (timp014gpio_explocate_locate_timeout > 60))
            {
                valid = false;
            }
            else
            {
                // The step of 1 means every whole value from 1 to 60 is accepted.
                if (((timp014gpio_explocate_locate_timeout - 1) % 1 != 0) && (timp014gpio_explocate_locate_timeout != 60))
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected Boolean IsValidTIMP014GPIO_ExpLOCATE_LOCATE_ENABLE(Byte timp014gpio_explocate_locate_enable)
        {
            bool valid = true;
            // Same rule as the mode: only 0 and 1 pass.
            if ((timp014gpio_explocate_locate_enable < 0) || (timp014gpio_explocate_locate_enable > 1))
            {
                valid = false;
            }
            else
            {
                if (((timp014gpio_explocate_locate_enable - 0) % 1 != 0) && (timp014gpio_explocate_locate_enable != 1))
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected Boolean IsValidID(UInt32 id)
        {
            bool valid = true;
            // A UInt32 cannot be negative, so only values above 4294967040 fail.
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else
            {
                if (((id - 0) % 1 != 0) && (id != 4294967040))
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // The null test comes first, so Length is never read on a null reference. A length
            // below 0 cannot occur.
            if (((rmrlabel == null)) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                valid = false;
            }
            return valid;
        }

        protected Boolean IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Same rule as RmrLabel: null or more than 255 characters fails.
            if (((rmrtype == null)) || ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region INotifyPropertyChanged
        /// <summary>
        /// Virtual so derived classes can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification a second time, so calls from derived classes are also
            // suppressed while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                // The sender is this instance. Listeners receive only the property name and read
                // the new value through the getter.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
