using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Model for one input pin state of the GPIO expander. The state is a byte in the range 0–2 and
    /// is the only field carried in the command payload. ID shares the rules of the level class.
    /// </summary>
    public class CTIMP018GPIO_Exp_InputPIN : INotifyPropertyChanged
    {
        #region CTIMP018GPIO_Exp_InputPIN Data

        /// <summary>
        /// TIMP018GPIO_Exp_InputPIN_PIN_STATE
        /// </summary>
        /// <remarks>Type is byte
        /// Values range from 0 to 2
        ///</remarks>
        private STIMP018GPIO_Exp_InputPIN _TIMP018GPIO_Exp_InputPIN;
        #endregion

        #region Public methods and Properties
        /// <summary>
        /// Out-of-range states are clamped, not rejected. The notification fires even when the
        /// value did not change.
        /// </summary>
        public byte TIMP018GPIO_Exp_InputPIN_PIN_STATE
        {
            get { return _TIMP018GPIO_Exp_InputPIN.TIMP018GPIO_Exp_InputPIN_PIN_STATE; }
            set
            {
                if (value != _TIMP018GPIO_Exp_InputPIN.TIMP018GPIO_Exp_InputPIN_PIN_STATE)
                {
                    var newValue = value;
                    // Anything above 2 becomes 2. For example, 5 is stored as 2. A byte is never
                    // below 0, so the lower clamp has no effect.
                    if (newValue > 2) newValue = 2; if (newValue < 0) newValue = 0;
                    if (IsValidTIMP018GPIO_Exp_InputPIN_PIN_STATE(newValue))
                        _TIMP018GPIO_Exp_InputPIN.TIMP018GPIO_Exp_InputPIN_PIN_STATE = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018GPIO_Exp_InputPIN_PIN_STATE");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        /// <remarks>Type is uint
        /// Values range from 0 to 4294967040
        /// Default value is 0
        ///</remarks>
        public uint ID
        {
            get { return _TIMP018GPIO_Exp_InputPIN.ID; }
            set
            {
                if (value != _TIMP018GPIO_Exp_InputPIN.ID)
                {
                    var newValue = value;
                    // Values above 4294967040 are clamped to 4294967040. For example, 4294967295
                    // is stored as 4294967040.
                    if (newValue > 0xffffff00) newValue = 0xffffff00; if (newValue < 0) newValue = 0;
                    if (IsValidID(newValue))
                        _TIMP018GPIO_Exp_InputPIN.ID = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// RmrLabel 
        /// </summary>
        /// <remarks>Type is string
        ///</remarks>
        public string RmrLabel
        {
            get { return _TIMP018GPIO_Exp_InputPIN.RmrLabel; }
            set
            {
                if (value != _TIMP018GPIO_Exp_InputPIN.RmrLabel)
                {
                    var newValue = value;
                    // Null values and values longer than 255 characters are ignored, and the old
                    // value is kept.
                    if (IsValidRmrLabel(newValue))
                        _TIMP018GPIO_Exp_InputPIN.RmrLabel = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// RmrType 
        /// </summary>
        /// <remarks>Type is string
        ///</remarks>
        public string RmrType
        {
            get { return _TIMP018GPIO_Exp_InputPIN.RmrType; }
            set
            {
                if (value != _TIMP018GPIO_Exp_InputPIN.RmrType)
                {
                    var newValue = value;
                    // RmrType uses the same 255-character, non-null rule as RmrLabel.
                    if (IsValidRmrType(newValue))
                        _TIMP018GPIO_Exp_InputPIN.RmrType = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// The state is parameter 1 and takes 3 characters in the payload. That width must match
        /// both the writer and the parser below.
        /// </summary>
        public static uint TIMP018GPIO_Exp_InputPIN_PIN_STATE_ParameterNumber { get { return 1; } }
        public static uint TIMP018GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize { get { return 3; } }
        public static uint TIMP018GPIO_Exp_InputPIN_PIN_STATE_PropertyID { get { return 2286; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Sets the data members in the structure to its default value
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so notifications fire while they are enabled.
            TIMP018GPIO_Exp_InputPIN_PIN_STATE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Sets the values in this object to the values in the passed in object
        /// </summary>
        /// <param name="timp018gpio_exp_inputpin">the object to get the values from </param>
        public void SetValues(CTIMP018GPIO_Exp_InputPIN timp018gpio_exp_inputpin)
        {
            // The source must not be null. Its values are re-validated and clamped by this
            // object's setters.
            TIMP018GPIO_Exp_InputPIN_PIN_STATE = timp018gpio_exp_inputpin.TIMP018GPIO_Exp_InputPIN_PIN_STATE;
            ID = timp018gpio_exp_inputpin.ID;
            RmrLabel = timp018gpio_exp_inputpin.RmrLabel;
            RmrType = timp018gpio_exp_inputpin.RmrType;
        }

        public override bool Equals(object other)
        {
            // Equality compares all four backing fields.
            return (other is CTIMP018GPIO_Exp_InputPIN && this._TIMP018GPIO_Exp_InputPIN.TIMP018GPIO_Exp_InputPIN_PIN_STATE == ((CTIMP018GPIO_Exp_InputPIN)other)._TIMP018GPIO_Exp_InputPIN.TIMP018GPIO_Exp_InputPIN_PIN_STATE && this._TIMP018GPIO_Exp_InputPIN.ID == ((CTIMP018GPIO_Exp_InputPIN)other)._TIMP018GPIO_Exp_InputPIN.ID && this._TIMP018GPIO_Exp_InputPIN.RmrLabel == ((CTIMP018GPIO_Exp_InputPIN)other)._TIMP018GPIO_Exp_InputPIN.RmrLabel && this._TIMP018GPIO_Exp_InputPIN.RmrType == ((CTIMP018GPIO_Exp_InputPIN)other)._TIMP018GPIO_Exp_InputPIN.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Checks to see if any data member is valid
        /// </summary>
        public virtual bool IsValid()
        {
            // True if any one field passes its check.
            return (IsValidTIMP018GPIO_Exp_InputPIN_PIN_STATE(this._TIMP018GPIO_Exp_InputPIN.TIMP018GPIO_Exp_InputPIN_PIN_STATE) || IsValidID(this._TIMP018GPIO_Exp_InputPIN.ID) || IsValidRmrLabel(this._TIMP018GPIO_Exp_InputPIN.RmrLabel) || IsValidRmrType(this._TIMP018GPIO_Exp_InputPIN.RmrType));
        }
        /// <summary>
        /// Gets the configuration string for TIMP018GPIO_Exp_InputPIN
        /// </summary>
        /// <param name="configString">the configuration string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // The block number is 2 here, versus 1 in the level class. For example, ID 7 gives
            // "2,7,".
            configBeginning = (((ushort)2) + ("," + this.ID) + ",");
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Gets the configuration string for TIMP018GPIO_Exp_InputPIN
        /// </summary>
        /// <param name="configBeginning">the starting string of the configuration string</param>
        /// <param name="configString">the configuration string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Gets the group configuration string for TIMP018GPIO_Exp_InputPIN
        /// </summary>
        /// <param name="configString">the group configuration string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the caller's string. For example, ID 7 gives "2,7".
            configString = (((ushort)2) + ("," + this.ID));
        }
        /// <summary>
        /// Gets the macro string for TIMP018GPIO_Exp_InputPIN
        /// </summary>
        /// <param name="prefix">the macro prefix string, blank or CSECT</param>
        /// <param name="subBlockNumber">the subblock number associated with the macro</param>
        /// <param name="parameterNumber">the parameter number associated with the macro</param>
        /// <param name="macrostring">the macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The pin state has no macro text, so the result is always empty whatever the
            // sub-block or parameter.
            macrostring = String.Empty;

        }
        /// <summary>
        /// Gets the payload length for getting and setting property related to TIMP018GPIO_Exp_InputPIN
        /// </summary>
        /// <param name="payloadLength">the length of the command payloads related to this structure</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint maxPayLoadLength = 0;
            // 3 + 0, so the result is always "3".
            maxPayLoadLength = TIMP018GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", maxPayLoadLength);
        }
        /// <summary>
        /// Gets the command payload for the get and set property method
        /// </summary>
        /// <param name="payload">the command payload string for this structure</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The state is written using the 3-character width declared for it, so the output
            // lines up with SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_Exp_InputPIN_PIN_STATE, TIMP018GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize, TIMP018GPIO_Exp_InputPIN_PIN_STATE.ToString().Length);
        }
        /// <summary>
        /// Sets the values of this structure from the command payload string
        /// </summary>
        /// <param name="payload">the command payload to parse for the values for this structure</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Reads from the start of the payload using the 3-character width. Convert.ToByte
            // throws OverflowException outside 0–255. Values from 3 to 255 are then clamped to 2
            // by the setter.
            TIMP018GPIO_Exp_InputPIN_PIN_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize));
        }
        /// <summary>
        /// Turns on and off property changed notification when setting data members
        /// </summary>
        /// <param name="send">if true, notifications will be sent, else disabled. Defaulted to true</param>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Protected methods and data
        /// <summary>
        /// Checks to see if new value for TIMP018GPIO_Exp_InputPIN_PIN_STATE is valid
        /// </summary>
        /// <remarks>
        /// TIMP018GPIO_Exp_InputPIN_PIN_STATE [0..2]
        /// </remarks>
        protected bool IsValidTIMP018GPIO_Exp_InputPIN_PIN_STATE(byte timp018gpio_exp_inputpin_pin_state)
        {
            bool isValid = true;
            // Bytes 0, 1 and 2 pass. Because the setter clamps first, a stored value always
            // passes.
            if (timp018gpio_exp_inputpin_pin_state < 0 || timp018gpio_exp_inputpin_pin_state > 2)
            {
                isValid = false;
            }
            else
            {
                if ((timp018gpio_exp_inputpin_pin_state % 1 != 0) && timp018gpio_exp_inputpin_pin_state != 2)
                    isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Checks to see if new value for ID is valid
        /// </summary>
        /// <remarks>
        /// ID [0..4294967040]</remarks>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ( id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else
            {
                if ((id % 1 != 0) && id != 4294967040)
                    isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Checks to see if new value for RmrLabel is valid
        /// </summary>
        /// <remarks>
        /// RmrLabel
        /// </remarks>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Checks to see if new value for RmrType is valid
        /// </summary>
        /// <remarks>
        /// RmrType
        /// </remarks>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Occurs when a data member's value has been changed
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Method for when a data member's value has been changed
        /// </summary>
        /// <param name="name">String that specifies the name of the data member that was changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both the null check and the flag check are needed. Setters test the flag too, so
            // disabling it silences all notifications.
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region Nested structs
        /// <summary>
        /// Backing storage for the pin fields. The properties read and write this storage directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018GPIO_Exp_InputPIN
        {
            public byte TIMP018GPIO_Exp_InputPIN_PIN_STATE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        #region Protected data

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        #endregion

        #region Methods

        /// <summary>
        /// Constructor for CTIMP018GPIO_Exp_InputPIN
        /// </summary>
        public CTIMP018GPIO_Exp_InputPIN()
        {
        #region CTIMP018GPIO_Exp_InputPIN_Construct

            // The byte state already defaults to 0, so only the strings need initial values before
            // the setters run.
            _TIMP018GPIO_Exp_InputPIN.RmrLabel = String.Empty;
            _TIMP018GPIO_Exp_InputPIN.RmrType = String.Empty;
            SetDefaultValues();
        #endregion
        #region addConstruct
    	
        #endregion
        }
        /// <summary>
        /// Constructor that initializes to object's value
        /// </summary>
        /// <param name="timp018gpio_exp_inputpin">the object for the constructor</param>
        public CTIMP018GPIO_Exp_InputPIN(CTIMP018GPIO_Exp_InputPIN timp018gpio_exp_inputpin)
        {
        #region CTIMP018GPIO_Exp_InputPIN_Copy

            _TIMP018GPIO_Exp_InputPIN.RmrLabel = String.Empty;
            _TIMP018GPIO_Exp_InputPIN.RmrType = String.Empty;
            // Defaults come first, so the copy starts from a defined state before the source
            // values are applied.
            SetDefaultValues();
            SetValues(timp018gpio_exp_inputpin);
        #endregion
        #region AddCopy
    	
        #endregion
        }
        /// <summary>
        /// Destructor for CTIMP018GPIO_Exp_InputPIN
        /// </summary>
        ~CTIMP018GPIO_Exp_InputPIN()
        {
        #region CTIMP018GPIO_Exp_InputPIN_Destruct
    
        #endregion
        #region AddDestruct
    	
        #endregion
        }
        #endregion
    }
}
