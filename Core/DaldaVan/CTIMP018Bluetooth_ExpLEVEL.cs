using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
    public class CTIMP018Bluetooth_ExpLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// A structure to hold all values for TIMP018Bluetooth_ExpLEVEL.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018Bluetooth_ExpLEVEL
        {
            public byte TIMP018Bluetooth_ExpLEVEL_LEVEL_LED;
            public string TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// Private class data for TIMP018Bluetooth_ExpLEVEL
        /// </summary>
        private STIMP018Bluetooth_ExpLEVEL _TIMP018Bluetooth_ExpLEVEL;
        /// <summary>
        /// List of unknown node stored as XML Elements.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        ///<summary>
        ///List of unknown attribute stored as XML Attribute
        ///</summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Indicates whether to send a notifychange when a data member changes.
        /// True indicates to send a notifychange; False indicates to not send a notifychange.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Default class constructor for CTIMP018Bluetooth_ExpLEVEL
        /// </summary>
        public CTIMP018Bluetooth_ExpLEVEL()
        {
            // Initialize all string values to empty
            _TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL = string.Empty;
            // Filled in before SetDefaultValues so that the first comparison in each setter runs
            // against an empty string, not null.
            _TIMP018Bluetooth_ExpLEVEL.RmrLabel = string.Empty;
            _TIMP018Bluetooth_ExpLEVEL.RmrType = string.Empty;

            // Set the default values defined in the spec
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor to set values from another CTIMP018Bluetooth_ExpLEVEL
        /// </summary>
        /// <param name="timp018bluetooth_explevel">values to use to set TIMP018Bluetooth_ExpLEVEL values</param>
        public CTIMP018Bluetooth_ExpLEVEL(CTIMP018Bluetooth_ExpLEVEL timp018bluetooth_explevel) : this()
        {
            // this() has already reset every field and raised notifications. These assignments
            // then copy each value through the setters, so validation and clamping apply again.
            this.SetValues(timp018bluetooth_explevel);  // Call internal set method
        }

        /// <summary>
        /// Class destructor for CTIMP018Bluetooth_ExpLEVEL
        /// </summary>
        ~CTIMP018Bluetooth_ExpLEVEL()
        {
        }

        /// <summary>
        /// Get/Set for TIMP018Bluetooth_ExpLEVEL_LEVEL_LED.
        /// </summary>
        public byte TIMP018Bluetooth_ExpLEVEL_LEVEL_LED
        {
            get { return _TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED; }
            set
            {
                // Clamping and validation run only when the value differs. The change notification
                // below still fires for an equal value, so bound screens refresh on every
                // assignment.
                if (value != _TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED)
                {
                    byte temp = value;
                    // Values above 1 are clamped to 1, so a set never rejects a byte; 5 becomes 1.
                    // A byte cannot be negative, so the lower clamp never applies.
                    if (temp > 1)
                        temp = 1;
                    if (temp < 0)
                        temp = 0;
                    if (IsValidTIMP018Bluetooth_ExpLEVEL_LEVEL_LED(temp))
                        _TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018Bluetooth_ExpLEVEL_LEVEL_LED");
            }
        }

        /// <summary>
        /// Get/Set for TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL.
        /// </summary>
        public string TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL
        {
            get { return _TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL; }
            set
            {
                // A label that fails validation (null or longer than 129 characters) is silently
                // dropped and the old value is kept. The notification still fires.
                if (value != _TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL)
                {
                    string temp = value;
                    if (IsValidTIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL(temp))
                        _TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL");
            }
        }

        /// <summary>
        /// Get/Set for ID.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018Bluetooth_ExpLEVEL.ID; }
            set
            {
                if (value != _TIMP018Bluetooth_ExpLEVEL.ID)
                {
                    uint temp = value;
                    // Clamps to the upper ID limit checked by IsValidID. A uint cannot be
                    // negative, so the lower clamp never applies.
                    if (temp > 4294967040)
                        temp = 4294967040;
                    if (temp < 0)
                        temp = 0;
                    if (IsValidID(temp))
                        _TIMP018Bluetooth_ExpLEVEL.ID = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Get/Set for RmrLabel.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018Bluetooth_ExpLEVEL.RmrLabel; }
            set
            {
                // Null or longer than 255 characters is ignored and the old value is kept.
                if (value != _TIMP018Bluetooth_ExpLEVEL.RmrLabel)
                {
                    string temp = value;
                    if (IsValidRmrLabel(temp))
                        _TIMP018Bluetooth_ExpLEVEL.RmrLabel = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Get/Set for RmrType.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP018Bluetooth_ExpLEVEL.RmrType; }
            set
            {
                // Same rule as RmrLabel: null or longer than 255 characters is ignored.
                if (value != _TIMP018Bluetooth_ExpLEVEL.RmrType)
                {
                    string temp = value;
                    if (IsValidRmrType(temp))
                        _TIMP018Bluetooth_ExpLEVEL.RmrType = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Constant ParameterNumber for TIMP018Bluetooth_ExpLEVEL_LEVEL_LED
        /// </summary>
        public static uint TIMP018Bluetooth_ExpLEVEL_LEVEL_LED_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Constant MaxParameterSize for TIMP018Bluetooth_ExpLEVEL_LEVEL_LED
        /// </summary>
        public static uint TIMP018Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Constant PropertyID for TIMP018Bluetooth_ExpLEVEL_LEVEL_LED
        /// </summary>
        public static uint TIMP018Bluetooth_ExpLEVEL_LEVEL_LED_PropertyID
        {
            get { return 3007; }
        }

        /// <summary>
        /// Constant ParameterNumber for TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL
        /// </summary>
        public static uint TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Constant MaxParameterSize for TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL
        /// </summary>
        public static uint TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get { return 129; }
        }

        /// <summary>
        /// Constant PropertyID for TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL
        /// </summary>
        public static uint TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 3008; }
        }

        /// <summary>
        /// Constant ParameterNumber for ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Constant MaxParameterSize for ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Constant PropertyID for ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// Constant ParameterNumber for RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Constant MaxParameterSize for RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Constant PropertyID for RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Constant ParameterNumber for RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Constant MaxParameterSize for RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Constant PropertyID for RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }


        /// <summary>
        /// Sets all CTIMP018Bluetooth_ExpLEVEL values to the defaults
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each default raises PropertyChanged while
            // _SendNotification is true.
            this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED = 0;
            this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Sets all CTIMP018Bluetooth_ExpLEVEL values to the parameter timp018bluetooth_explevel values
        /// </summary>
        public void SetValues(CTIMP018Bluetooth_ExpLEVEL timp018bluetooth_explevel)
        {
            this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED = timp018bluetooth_explevel.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED;
            this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL = timp018bluetooth_explevel.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL;
            this.ID = timp018bluetooth_explevel.ID;
            this.RmrLabel = timp018bluetooth_explevel.RmrLabel;
            this.RmrType = timp018bluetooth_explevel.RmrType;
        }

        /// <summary>
        /// Indicates if all values are equal to those of another CTIMP018Bluetooth_ExpLEVEL.
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the stored values field by field. The unknown XML nodes and attributes take
            // no part.
            return (other is CTIMP018Bluetooth_ExpLEVEL && this._TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED == ((CTIMP018Bluetooth_ExpLEVEL)other)._TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED && this._TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL == ((CTIMP018Bluetooth_ExpLEVEL)other)._TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL && this._TIMP018Bluetooth_ExpLEVEL.ID == ((CTIMP018Bluetooth_ExpLEVEL)other)._TIMP018Bluetooth_ExpLEVEL.ID && this._TIMP018Bluetooth_ExpLEVEL.RmrLabel == ((CTIMP018Bluetooth_ExpLEVEL)other)._TIMP018Bluetooth_ExpLEVEL.RmrLabel && this._TIMP018Bluetooth_ExpLEVEL.RmrType == ((CTIMP018Bluetooth_ExpLEVEL)other)._TIMP018Bluetooth_ExpLEVEL.RmrType);
        }

        /// <summary>
        /// This is only turned on because it throws a compiler warning if Equals is overriden and GetHashCode is not.
        /// This is just a place holder so the compiler warning goes away.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Indicates if any of the values for TIMP018Bluetooth_ExpLEVEL are valid
        /// </summary>
        public virtual bool IsValid()
        {
            // True if any one field is valid, not all of them. Because the setters keep fields in
            // range, this is normally true.
            return (IsValidTIMP018Bluetooth_ExpLEVEL_LEVEL_LED(this._TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED) || IsValidTIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL(this._TIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL) || IsValidID(this._TIMP018Bluetooth_ExpLEVEL.ID) || IsValidRmrLabel(this._TIMP018Bluetooth_ExpLEVEL.RmrLabel) || IsValidRmrType(this._TIMP018Bluetooth_ExpLEVEL.RmrType));
        }

        /// <summary>
        /// Returns the IXDEZO Strings of the values that are valid
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line begins with parameter number 1 and the ID, for example "1,42,". The
            // overload below then adds "1,2,<label>" and CRLF.
            string configBeginning = string.Format("{0},{1},", (ushort)CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED_ParameterNumber, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Returns the IXDEZO Strings of the values that are valid
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it, so one string can build up lines
            // from several blocks. Every call adds one line ending in CRLF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
                                            configBeginning,
                                            (ushort)CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED_ParameterNumber, 
                                            (ushort)CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL_ParameterNumber, 
                                            this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Returns the IXDEZO Strings of the values that are valid
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config overloads, this replaces configString with "1,<ID>" and does not
            // append.
            configString = string.Format("{0},{1}", (ushort)CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED_ParameterNumber, this.ID);
        }

        /// <summary>
        /// Returns the IXDEZO Macro Strings of the values that are valid
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so that a sub-block or parameter number with no macro gives an empty
            // string. Parameter 1, the LED, deliberately produces nothing.
            macrostring = string.Empty;
            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 1:
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}",prefix, this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the IXDEZO string of the MaxPayloadLength
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The maximum payload length is the sum of the field sizes: 3 + 129 + 0 = 132. ID has
            // size 0 because it never travels in the payload.
            uint maxLength = CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize + CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize + CTIMP018Bluetooth_ExpLEVEL.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxLength);
        }

        /// <summary>
        /// Returns the IXDEZO packet string of the current values
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The LED value is written as a number field at most 3 wide, given its own digit
            // count. For the clamped values 0 and 1 that count is 1.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED, CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize, this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED.ToString().Length);
            // The label is padded with NULs to its 129-character slot, the fixed width
            // SetEPACommandPayload reads, so the payload has the 132 characters reported by
            // GetEPAPayloadLength.
            payload = payload + this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL.PadRight((int)CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Sets the current values to the IXDEZO packet string
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            // Reads the LED field first: it takes up to 3 characters from the start and moves
            // startIndex past them, so the label is read from where that leaves off. The order
            // here must match GetEPACommandPayload.
            this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize));
            // The label field is a fixed 129 characters, and null padding is trimmed from both
            // ends. Substring throws if the payload is shorter than startIndex plus 129, so a
            // payload must always carry the full padded label.
            this.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL = payload.Substring(startIndex, (int)CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize).Trim((Char)0);
            // Advancing past the label leaves startIndex ready for any field added after it.
            // Nothing reads it yet.
            startIndex = startIndex + (int)CTIMP018Bluetooth_ExpLEVEL.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// Sets whether to send notification or not on property changed.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning this off stops every setter from raising PropertyChanged. Use it around bulk
            // loads such as SetValues, and turn it back on afterwards.
            _SendNotification = send;
        }

        /// <summary>
        /// Indicates if TIMP018Bluetooth_ExpLEVEL_LEVEL_LED is valid
        /// </summary>
        protected bool IsValidTIMP018Bluetooth_ExpLEVEL_LEVEL_LED(byte timp018bluetooth_explevel_level_led)
        {
            bool isValid = true;
            // Accepts only 0 and 1. The modulo-by-1 test can never fail.
            if (timp018bluetooth_explevel_level_led < Convert.ToByte(0) || timp018bluetooth_explevel_level_led > Convert.ToByte(1))
                isValid = false;
            else if ((timp018bluetooth_explevel_level_led % Convert.ToByte(1) != Convert.ToByte(0)) && (timp018bluetooth_explevel_level_led != Convert.ToByte(1)))
                isValid = false;
            return isValid;
        }
        /// <summary>
        /// Indicates if TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL is valid
        /// </summary>
        protected bool IsValidTIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL(string timp018bluetooth_explevel_level_label)
        {
            bool isValid = true;
            // Null or longer than 129 characters is invalid, matching the LABEL MaxParameterSize.
            // An empty string is valid.
            if (timp018bluetooth_explevel_level_label == null || timp018bluetooth_explevel_level_label.Length < 0 || timp018bluetooth_explevel_level_label.Length > 129)
                isValid = false;
            return isValid;
        }
        /// <summary>
        /// Indicates if ID is valid
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // The upper bound is 4294967040, which is below uint.MaxValue. The modulo test never
            // rejects anything.
            if (id < 0 || id > 4294967040)
                isValid = false;
            else if ((id % 1 != 0) && (id != 4294967040))
                isValid = false;
            return isValid;
        }
        /// <summary>
        /// Indicates if RmrLabel is valid
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                isValid = false;
            return isValid;
        }
        /// <summary>
        /// Indicates if RmrType is valid
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                isValid = false;
            return isValid;
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Event when a property is changed
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Used to notify listeners that a property has changed.
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification a second time, so notifications stay off even when a caller
            // reaches this method directly.
            if(PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
