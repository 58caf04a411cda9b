using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    // This class is the data object for TIMP013GPIO_Exp_Input
    // It is used to store the values of the parameters and to generate the EPA strings

    public class CTIMP013GPIO_Exp_Input : INotifyPropertyChanged
    {
        // Structure containing the raw values of the parameters
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013GPIO_Exp_Input
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP013GPIO_Exp_Input _TIMP013GPIO_Exp_Input;

        // Subblock GPIOPropertiesLEVEL value
        private CTIMP013GPIO_Exp_InputLEVEL _TIMP013GPIO_Exp_InputLEVEL = 
            new CTIMP013GPIO_Exp_InputLEVEL();

        // Subblock GPIOPropertiesPIN value
        private CTIMP013GPIO_Exp_InputPIN _TIMP013GPIO_Exp_InputPIN = 
            new CTIMP013GPIO_Exp_InputPIN();

        // Subblock GPIOPropertiesEXP value
        private CTIMP013GPIO_Exp_InputEXP _TIMP013GPIO_Exp_InputEXP = 
            new CTIMP013GPIO_Exp_InputEXP();


        // The tag name of the unknown XML nodes that have been stored in this object
        protected List<XElement> _UnknownNodes = new List<XElement>();

        // The name and value of the unknown XML attributes that have been stored in this object
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Indicates whether to send notification.
        protected bool _SendNotification = true;

        // Default constructor
        public CTIMP013GPIO_Exp_Input()
        {
            // The struct's strings start as null. Setting them to empty here means the getters
            // return empty rather than null before and during SetDefaultValues.
            _TIMP013GPIO_Exp_Input.RmrLabel = string.Empty;
            _TIMP013GPIO_Exp_Input.RmrType = string.Empty;
            SetDefaultValues();
        }

        // Copy Constructor
        public CTIMP013GPIO_Exp_Input(CTIMP013GPIO_Exp_Input timp013gpio_exp_input) : this()
        {
            // this() runs first, so the object is fully defaulted before the source values are
            // copied over it. The source must not be null.
            SetValues(timp013gpio_exp_input);
        }

        // Destructor
        ~CTIMP013GPIO_Exp_Input()
        {
        }


        public uint ID
        {
            get
            {
                return _TIMP013GPIO_Exp_Input.ID;
            }
            set
            {
                if (value != _TIMP013GPIO_Exp_Input.ID)
                {
                    uint newValue = value;
                    // Values above 4294967040 are clamped rather than rejected, so assigning
                    // 4294967295 stores 4294967040. Because the clamp runs first, IsValidID always
                    // accepts the result.
                    if (newValue > 4294967040)
                    {
                        uint maxValue = 4294967040;
                        newValue = maxValue;
                    }
                    if (newValue < 0)
                    {
                        uint minValue = 0;
                        newValue = minValue;
                    }
                    if (IsValidID(newValue))
                    {
                        _TIMP013GPIO_Exp_Input.ID = newValue;
                    }
                }
                // The event fires on every assignment, even when the value is unchanged or was
                // rejected, so listeners may see a change notification with no actual change.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP013GPIO_Exp_Input.RmrLabel;
            }
            set
            {
                if (value != _TIMP013GPIO_Exp_Input.RmrLabel)
                {
                    string newValue = value;
                    // A null label or one longer than 255 characters is ignored. The old value
                    // stays and no exception is thrown.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013GPIO_Exp_Input.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP013GPIO_Exp_Input.RmrType;
            }
            set
            {
                if (value != _TIMP013GPIO_Exp_Input.RmrType)
                {
                    string newValue = value;
                    // Same rule as RmrLabel: null or more than 255 characters leaves the stored
                    // type unchanged.
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013GPIO_Exp_Input.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        // Accessor for subblock GPIOPropertiesLEVEL
        public CTIMP013GPIO_Exp_InputLEVEL TIMP013GPIO_Exp_InputLEVEL
        {
            get
            {
                return _TIMP013GPIO_Exp_InputLEVEL;
            }
            set
            {
                // The reference is stored as given, with no null check and no change notification.
                _TIMP013GPIO_Exp_InputLEVEL = value;
            }
        }

        // Accessor for subblock GPIOPropertiesPIN
        public CTIMP013GPIO_Exp_InputPIN TIMP013GPIO_Exp_InputPIN
        {
            get
            {
                return _TIMP013GPIO_Exp_InputPIN;
            }
            set
            {
                _TIMP013GPIO_Exp_InputPIN = value;
            }
        }

        // Accessor for subblock GPIOPropertiesEXP
        public CTIMP013GPIO_Exp_InputEXP TIMP013GPIO_Exp_InputEXP
        {
            get
            {
                return _TIMP013GPIO_Exp_InputEXP;
            }
            set
            {
                _TIMP013GPIO_Exp_InputEXP = value;
            }
        }


        // ID Parameter Information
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
                return 0x1568;
            }
        }
                
        // RmrLabel Parameter Information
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
                return 0x10002;
            }
        }
                
        // RmrType Parameter Information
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
                return 0x10003;
            }
        }
                

        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP013GPIO_Exp_InputLEVEL.SetDefaultValues();
            // Each sub-block ID is set to 1 after that sub-block's own reset, so the reset cannot
            // overwrite it.
            TIMP013GPIO_Exp_InputLEVEL.ID = 1;
            TIMP013GPIO_Exp_InputPIN.SetDefaultValues();
            TIMP013GPIO_Exp_InputPIN.ID = 1;
            TIMP013GPIO_Exp_InputEXP.SetDefaultValues();
            TIMP013GPIO_Exp_InputEXP.ID = 1;
        }

        // Assignment function for raw values
        public void SetValues(CTIMP013GPIO_Exp_Input timp013gpio_exp_input)
        {
            ID = timp013gpio_exp_input.ID;
            RmrLabel = timp013gpio_exp_input.RmrLabel;
            RmrType = timp013gpio_exp_input.RmrType;
            // New sub-block instances are built from the source's, so this object does not hold
            // the source's sub-block references. These setters raise no PropertyChanged events.
            TIMP013GPIO_Exp_InputLEVEL = new CTIMP013GPIO_Exp_InputLEVEL(timp013gpio_exp_input.TIMP013GPIO_Exp_InputLEVEL);
            TIMP013GPIO_Exp_InputPIN = new CTIMP013GPIO_Exp_InputPIN(timp013gpio_exp_input.TIMP013GPIO_Exp_InputPIN);
            TIMP013GPIO_Exp_InputEXP = new CTIMP013GPIO_Exp_InputEXP(timp013gpio_exp_input.TIMP013GPIO_Exp_InputEXP);
        }

        // Equality function to determine whether two objects contain the same values.
        public override bool Equals(object other)
        {
            if (!(other is CTIMP013GPIO_Exp_Input))
            {
                return false;
            }

            // Only the ID, label, type and the three sub-blocks take part. Stored unknown XML
            // nodes and attributes are not compared.
            return (_TIMP013GPIO_Exp_Input.ID == ((CTIMP013GPIO_Exp_Input)other)._TIMP013GPIO_Exp_Input.ID) &&
                   (_TIMP013GPIO_Exp_Input.RmrLabel == ((CTIMP013GPIO_Exp_Input)other)._TIMP013GPIO_Exp_Input.RmrLabel) &&
                   (_TIMP013GPIO_Exp_Input.RmrType == ((CTIMP013GPIO_Exp_Input)other)._TIMP013GPIO_Exp_Input.RmrType) &&
                   TIMP013GPIO_Exp_InputLEVEL.Equals(((CTIMP013GPIO_Exp_Input)other)._TIMP013GPIO_Exp_InputLEVEL) &&
                   TIMP013GPIO_Exp_InputPIN.Equals(((CTIMP013GPIO_Exp_Input)other)._TIMP013GPIO_Exp_InputPIN) &&
                   TIMP013GPIO_Exp_InputEXP.Equals(((CTIMP013GPIO_Exp_Input)other)._TIMP013GPIO_Exp_InputEXP);
        }

        // This function isn't used, but must be overwritten since Equals was overridden.
        public override int GetHashCode()
        {
            // The hash comes from the base object, not from the compared values.
            return base.GetHashCode();
        }

        // Data validation function
        public virtual bool IsValid()
        {
            // The result is true when any one of the three fields is valid.
            return (IsValidID(_TIMP013GPIO_Exp_Input.ID) ||
                    IsValidRmrLabel(_TIMP013GPIO_Exp_Input.RmrLabel) ||
                    IsValidRmrType(_TIMP013GPIO_Exp_Input.RmrType));
        }

        // Function to return the value of all the information in this object as an EPA Array Parameter Set command.
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Every command starts with "31,<ID>,", so ID 7 gives "31,7,". This object's own
            // overload adds nothing, and then each sub-block appends its part using the same
            // prefix, in the order LEVEL, PIN, EXP.
            string configBeginning = String.Format("{0},{1},", "31", ID);

            this.GetEPAConfigString(configBeginning, ref configString);

            TIMP013GPIO_Exp_InputLEVEL.GetEPAConfigString(configBeginning, ref configString);
            TIMP013GPIO_Exp_InputPIN.GetEPAConfigString(configBeginning, ref configString);
            TIMP013GPIO_Exp_InputEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        // Internal function used by the external function
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        // Function to capture all the information in this object as an Array Parameter Set command.
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString instead of appending to it. ID 7 gives "31,7", with no
            // trailing comma.
            configString = String.Format("{0},{1}", "31", ID);
            return;
        }

        // Function to return the identifier for the incomplete information to require it from the device in GET commands.
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a subBlockNumber other than 1, 2 or 3 returns an empty string.
            macrostring = string.Empty;

            // The sub-block receives the full prefix. For example, prefix "G", sub-block 2 and
            // parameter 5 give "G,2,5,".
            string begin = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);


            switch (subBlockNumber)
            {
                case 1:
                    TIMP013GPIO_Exp_InputLEVEL.GetEPAMacroString(begin, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    TIMP013GPIO_Exp_InputPIN.GetEPAMacroString(begin, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    TIMP013GPIO_Exp_InputEXP.GetEPAMacroString(begin, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        // Function to return the length of the command after substitution.
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize returns 0, so this always yields "0".
            uint length = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        // Function to return the parameter values as a payload to send to the radio
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        // Function to set the parameter values from a payload read from the radio.
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        // Function to indicate if the PropertyChanged event should fire.
        // Use when manually sending out events.
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // The flag is pushed down to the current sub-blocks only. A sub-block assigned later
            // through its accessor keeps its own flag.
            TIMP013GPIO_Exp_InputLEVEL.SetSendNotification(send);
            TIMP013GPIO_Exp_InputPIN.SetSendNotification(send);
            TIMP013GPIO_Exp_InputEXP.SetSendNotification(send);
        }

        // Function to determine whether an ID is valid.
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else
            {
                // Any uint modulo 1 is zero, so within the range every ID passes this check.
                if (((id % 1) != 0) && (id != 4294967040))
                {
                    isValid = false;
                }
            }
            return isValid;
        }
                
        // Function to determine whether a RmrLabel is valid.
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) { isValid = false; }
            return isValid;
        }
                
        // Function to determine whether a RmrType is valid.
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) { isValid = false; }
            return isValid;
        }

        // Function to determine if TIMP013GPIO_Exp_InputLEVEL is the same as another object containing the same values.
        public bool TIMP013GPIO_Exp_InputLEVELEquals(CTIMP013GPIO_Exp_InputLEVEL other)
        {
            return TIMP013GPIO_Exp_InputLEVEL.Equals(other);
        }

        // Function to determine if TIMP013GPIO_Exp_InputPIN is the same as another object containing the same values.
        public bool TIMP013GPIO_Exp_InputPINEquals(CTIMP013GPIO_Exp_InputPIN other)
        {
            return TIMP013GPIO_Exp_InputPIN.Equals(other);
        }

        // Function to determine if TIMP013GPIO_Exp_InputEXP is the same as another object containing the same values.
        public bool TIMP013GPIO_Exp_InputEXPEquals(CTIMP013GPIO_Exp_InputEXP other)
        {
            return TIMP013GPIO_Exp_InputEXP.Equals(other);
        }

        // Event handler for when an individual property changes
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Both checks are needed: the event may have no subscribers, and notifications may
            // have been switched off through SetSendNotification.
            if ((PropertyChanged != null) && (_SendNotification == true))
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
