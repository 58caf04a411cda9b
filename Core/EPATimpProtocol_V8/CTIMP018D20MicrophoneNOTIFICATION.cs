/*
 * Holds six values in one private struct: three strings named for notifications, a numeric ID,
 * RmrLabel and RmrType. Each value is exposed through a property whose setter checks the new
 * value, stores it only if the check passes, and then raises PropertyChanged while notifications
 * are switched on. Static properties give each field a parameter number, a maximum size and a
 * property ID, and GetEPAPayloadLength sums the sizes. The Get methods format the stored values as
 * text: config rows tagged with sub-block 7 and parameters 1 to 3, a group line, one macro entry,
 * and a concatenated command payload. Construction presets empty strings and then applies defaults
 * through the setters.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

    public class CTIMP018D20MicrophoneNOTIFICATION : INotifyPropertyChanged
    {
        //Constructor
        public CTIMP018D20MicrophoneNOTIFICATION()
        {
            //Initialize Strings to String.Empty
            _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = string.Empty; 
            _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = string.Empty; 
            _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = string.Empty; 
            _TIMP018D20MicrophoneNOTIFICATION.RmrLabel = string.Empty; 
            _TIMP018D20MicrophoneNOTIFICATION.RmrType = string.Empty; 


            // SetDefaultValues is virtual and called from the constructor, so an override runs
            // before a derived class's constructor body. The struct strings were just preset to
            // empty, so assigning "" again matches the stored value and skips the check. No
            // handler can be attached yet, so nothing is raised.
            SetDefaultValues();
        }

        // Construct with initial values
        public CTIMP018D20MicrophoneNOTIFICATION(CTIMP018D20MicrophoneNOTIFICATION timp018d20microphonenotification) : this ()
        {
            // this() runs first, so defaults are in place before SetValues copies each field
            // through its setter. A null argument throws NullReferenceException on the first
            // property read.
            SetValues(timp018d20microphonenotification);
        }

        // Destructor
        ~CTIMP018D20MicrophoneNOTIFICATION()
        {
        }

        public string TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW
        {
            get
            {
                return _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;
            }

            set
            {
                // Only a value that differs from the current one is checked and stored. A value
                // that fails its check is dropped without error, and the old value stays.
                if(value != _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW)
                {
                    string newValue = value;
                    if(IsValidTIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW(newValue))
                    {
                        _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = newValue;
                    }
                }

                // The event is raised whenever notifications are on, even when the value was equal
                // or rejected, so a listener can receive an event with no change behind it.
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW");
                }
            }
        }

        public string TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW
        {
            get
            {
                return _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;
            }

            set
            {
                if(value != _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW)
                {
                    string newValue = value;
                    if(IsValidTIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW(newValue))
                    {
                        _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = newValue;
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW");
                }
            }
        }

        public string TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF
        {
            get
            {
                return _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;
            }

            set
            {
                if(value != _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF)
                {
                    string newValue = value;
                    if(IsValidTIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF(newValue))
                    {
                        _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = newValue;
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP018D20MicrophoneNOTIFICATION.ID;
            }

            set
            {
                if(value != _TIMP018D20MicrophoneNOTIFICATION.ID)
                {
                    uint newValue = value;
                    // Values above 0xFFFFFF00 are clamped rather than rejected. For example,
                    // 0xFFFFFFFF is stored as 0xFFFFFF00, which then passes IsValidID.
                    if( newValue > (0xFFFFFF00))
                    {
                        newValue = 0xFFFFFF00;
                    }
                    if(newValue < 0)
                    {
                        newValue = 0;
                    }
                    if(IsValidID(newValue))
                    {
                        _TIMP018D20MicrophoneNOTIFICATION.ID = newValue;
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP018D20MicrophoneNOTIFICATION.RmrLabel;
            }

            set
            {
                if(value != _TIMP018D20MicrophoneNOTIFICATION.RmrLabel)
                {
                    string newValue = value;
                    if(IsValidRmrLabel(newValue))
                    {
                        _TIMP018D20MicrophoneNOTIFICATION.RmrLabel = newValue;
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP018D20MicrophoneNOTIFICATION.RmrType;
            }

            set
            {
                if(value != _TIMP018D20MicrophoneNOTIFICATION.RmrType)
                {
                    string newValue = value;
                    if(IsValidRmrType(newValue))
                    {
                        _TIMP018D20MicrophoneNOTIFICATION.RmrType = newValue;
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1, 2 and 3 match the numbers GetEPAConfigString writes and
        /// GetEPAMacroString switches on for the three notification strings.
        /// </summary>
        public static uint TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_MaxParameterSize
        {
            get
            {
                // Each notification string has a maximum size of 0, which is why
                // GetEPAPayloadLength reports 0 for this class.
                return 0;
            }
        }

        public static uint TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_PropertyID
        {
            get
            {
                return 2196;
            }
        }

        public static uint TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_PropertyID
        {
            get
            {
                return 2197;
            }
        }

        public static uint TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_PropertyID
        {
            get
            {
                return 2198;
            }
        }

        public static uint ID_ParameterNumber
        {
            get
            {
                // ID, RmrLabel and RmrType carry parameter number 0. They are never written as
                // config rows, and GetEPAMacroString never selects them.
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
                return 5480;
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
                return 65538;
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
                return 65539;
            }
        }

        /// <summary>
        /// Defaults go through the public setters, so they follow the same check and notification
        /// path as any other assignment.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = ""; 

            TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = ""; 

            TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = ""; 

            ID =  0;

            RmrLabel = ""; 

            RmrType = ""; 
        }

        /// <summary>
        /// Copies field by field through the setters in declaration order. Each copied value is
        /// rechecked, and with notifications on, one PropertyChanged is raised per field, six in
        /// all.
        /// </summary>
        public void SetValues(CTIMP018D20MicrophoneNOTIFICATION timp018d20microphonenotification)
        {
            TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = timp018d20microphonenotification.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;

            TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = timp018d20microphonenotification.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;

            TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = timp018d20microphonenotification.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;

            ID = timp018d20microphonenotification.ID;
            RmrLabel = timp018d20microphonenotification.RmrLabel;
            RmrType = timp018d20microphonenotification.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the six struct fields directly, bypassing the getters. Strings compare by
            // content, so two distinct instances holding the same values are equal.
            return other is CTIMP018D20MicrophoneNOTIFICATION && _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW == ((CTIMP018D20MicrophoneNOTIFICATION)other)._TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW && _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW == ((CTIMP018D20MicrophoneNOTIFICATION)other)._TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW && _TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF == ((CTIMP018D20MicrophoneNOTIFICATION)other)._TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF && _TIMP018D20MicrophoneNOTIFICATION.ID == ((CTIMP018D20MicrophoneNOTIFICATION)other)._TIMP018D20MicrophoneNOTIFICATION.ID && _TIMP018D20MicrophoneNOTIFICATION.RmrLabel == ((CTIMP018D20MicrophoneNOTIFICATION)other)._TIMP018D20MicrophoneNOTIFICATION.RmrLabel && _TIMP018D20MicrophoneNOTIFICATION.RmrType == ((CTIMP018D20MicrophoneNOTIFICATION)other)._TIMP018D20MicrophoneNOTIFICATION.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Is it the correct type?
        public virtual bool IsValid()
        {
            return IsValidTIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW(_TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW) || IsValidTIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW(_TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW) || IsValidTIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF(_TIMP018D20MicrophoneNOTIFICATION.TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF) || IsValidID(_TIMP018D20MicrophoneNOTIFICATION.ID) || IsValidRmrLabel(_TIMP018D20MicrophoneNOTIFICATION.RmrLabel) || IsValidRmrType(_TIMP018D20MicrophoneNOTIFICATION.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the row prefix from sub-block 7 and the ID. With ID 5 the prefix is "7,5,",
            // and the overload below writes rows such as 7,5,7,1 followed by a comma, the value
            // and CRLF.
            string beginning = string.Format("{0},{1},", 7, ID);
            GetEPAConfigString(beginning, ref configString);
        }
 
        /// <summary>
        /// Appends one CRLF-terminated row per notification string, each written as prefix, 7,
        /// parameter number, value. It never clears configString, so a caller can pass its own
        /// prefix and accumulate several blocks in one string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 1, TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 2, TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 3, TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString. With ID 5 it becomes "7,5".
            configString = string.Format("{0},{1}", 7, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 7 or a parameter number other than 1 to 3
            // returns an empty string.
            macrostring = string.Empty;
            string result = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 7)
            {
                switch(parameterNumber)
                {
                    case 1:
                        // The output leaves out the sub-block and parameter numbers. Prefix "P"
                        // with parameter 1 gives "P," followed by the first notification string.
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums only the four fixed sizes; RmrLabel and RmrType are not included. With every
            // size at 0, the result is the string "0".
            uint iPayloadLength = TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_MaxParameterSize + TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_MaxParameterSize + TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", iPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the three strings back to back, with no separator or length prefix, after
            // whatever payload already holds.
            payload += TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;
            payload += TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;
            payload += TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }
        // Flag for sending notifications, TRUE by default
        public virtual void SetSendNotification(bool send = true)
        {
            // Passing false stops every setter from raising PropertyChanged, including those run
            // by SetDefaultValues and SetValues, until the flag is set back to true.
            _SendNotification = send;
        }

        // Valid Methods
        protected bool IsValidTIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW(string timp018d20microphonenotification_notification_batt_low)
        {
            bool isvalid = true;

            if (timp018d20microphonenotification_notification_batt_low == null || timp018d20microphonenotification_notification_batt_low.Length < 0 || timp018d20microphonenotification_notification_batt_low.Length > 0)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidTIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW(string timp018d20microphonenotification_notification_signal_low)
        {
            bool isvalid = true;

            if (timp018d20microphonenotification_notification_signal_low == null || timp018d20microphonenotification_notification_signal_low.Length < 0 || timp018d20microphonenotification_notification_signal_low.Length > 0)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidTIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF(string timp018d20microphonenotification_notification_tx_off)
        {
            bool isvalid = true;

            if (timp018d20microphonenotification_notification_tx_off == null || timp018d20microphonenotification_notification_tx_off.Length < 0 || timp018d20microphonenotification_notification_tx_off.Length > 0)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidID(uint id)
        {
            bool isvalid = true;
            // Rejects IDs above 0xFFFFFF00, the same bound the ID setter clamps to.
            if(id < 0 || id > (0xFFFFFF00))
            {
                isvalid = false;
            }
            else if((id % 1) != 0)
            {
                if (id != (0xFFFFFF00))
                {
                    isvalid = false;
                }
            }
            
            return isvalid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;

            // Null and strings longer than 255 characters fail. The empty string and a
            // 255-character string pass; a 256-character string does not.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;

            // Same bound as RmrLabel: null fails, and lengths 0 through 255 pass.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }


        // Structure for all values
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
        struct STIMP018D20MicrophoneNOTIFICATION
        {
            /// <summary>
            /// The layout attribute only matters if the struct is marshaled to unmanaged code. Here
            /// it is a private field, so each property reads and writes its member in place.
            /// </summary>
            public string TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;

            public string TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;

            public string TIMP018D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The single backing store for every property. Because it is a struct held in a field,
        /// member assignments change this instance's data directly.
        /// </summary>
        private STIMP018D20MicrophoneNOTIFICATION _TIMP018D20MicrophoneNOTIFICATION;

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Rechecks the flag so that calls from derived classes also respect
            // SetSendNotification. The call is skipped when no handler is attached.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Field initializers run before the constructor body, so notifications are already on when
        /// SetDefaultValues runs.
        /// </summary>
        protected bool _SendNotification = true;

    }
}
