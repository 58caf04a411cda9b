using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Model for the input level label of the GPIO expander. The label is the only field that
    /// reaches config lines, macro text and command payloads. ID, RmrLabel and RmrType are held and
    /// validated but only ID appears in the config prefix.
    /// </summary>
    public class CTIMP018GPIO_Exp_InputLEVEL : INotifyPropertyChanged
    {
        #region CTIMP018GPIO_Exp_InputLEVEL Data

        /// <summary>
        /// TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL []
        /// For macros
        /// </summary>
        /// <remarks>Type is string
        ///</remarks>
        private STIMP018GPIO_Exp_InputLEVEL _TIMP018GPIO_Exp_InputLEVEL;
        #endregion

        #region Public methods and Properties
        /// <summary>
        /// A null value or one longer than 129 characters is ignored and the old label stays. The
        /// change notification is still raised, even when the value was rejected or did not change.
        /// </summary>
        public string TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL
        {
            get { return _TIMP018GPIO_Exp_InputLEVEL.TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL; }
            set
            {
                if (value != _TIMP018GPIO_Exp_InputLEVEL.TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL)
                {
                    var newValue = value;
                    if (IsValidTIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL(newValue))
                        _TIMP018GPIO_Exp_InputLEVEL.TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL");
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
            // Mirrors the ID rules of the pin class, so both models treat IDs the same.
            get { return _TIMP018GPIO_Exp_InputLEVEL.ID; }
            set
            {
                if (value != _TIMP018GPIO_Exp_InputLEVEL.ID)
                {
                    var newValue = value;
                    // Values above 0xffffff00 (4294967040) are clamped rather than rejected. For
                    // example, 4294967295 is stored as 4294967040. After clamping, IsValidID
                    // always accepts the value.
                    if (newValue > 0xffffff00) newValue = 0xffffff00; if (newValue < 0) newValue = 0;
                    if (IsValidID(newValue))
                        _TIMP018GPIO_Exp_InputLEVEL.ID = newValue;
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
            // RmrLabel accepts up to 255 characters. A null value is ignored and the old value is
            // kept.
            get { return _TIMP018GPIO_Exp_InputLEVEL.RmrLabel; }
            set
            {
                if (value != _TIMP018GPIO_Exp_InputLEVEL.RmrLabel)
                {
                    var newValue = value;
                    if (IsValidRmrLabel(newValue))
                        _TIMP018GPIO_Exp_InputLEVEL.RmrLabel = newValue;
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
            // RmrType follows the same 255-character, non-null rule as RmrLabel.
            get { return _TIMP018GPIO_Exp_InputLEVEL.RmrType; }
            set
            {
                if (value != _TIMP018GPIO_Exp_InputLEVEL.RmrType)
                {
                    var newValue = value;
                    if (IsValidRmrType(newValue))
                        _TIMP018GPIO_Exp_InputLEVEL.RmrType = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// The label is parameter 1. Its size of 129 must match both the validator limit and the
        /// fixed slice width in SetEPACommandPayload.
        /// </summary>
        public static uint TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL_ParameterNumber { get { return 1; } }
        public static uint TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static uint TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL_PropertyID { get { return 2285; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have no parameter number and no size, so they add nothing to
        /// the payload length.
        /// </summary>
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
            // Defaults go through the setters, so each one raises a notification while
            // notifications are enabled.
            TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Sets the values in this object to the values in the passed in object
        /// </summary>
        /// <param name="timp018gpio_exp_inputlevel">the object to get the values from </param>
        public void SetValues(CTIMP018GPIO_Exp_InputLEVEL timp018gpio_exp_inputlevel)
        {
            // The source must not be null; the first member access on it would throw. Each value
            // still passes through this object's setter validation.
            TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL = timp018gpio_exp_inputlevel.TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL;
            ID = timp018gpio_exp_inputlevel.ID;
            RmrLabel = timp018gpio_exp_inputlevel.RmrLabel;
            RmrType = timp018gpio_exp_inputlevel.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the backing fields directly, so no getter logic is involved.
            return (other is CTIMP018GPIO_Exp_InputLEVEL && this._TIMP018GPIO_Exp_InputLEVEL.TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL == ((CTIMP018GPIO_Exp_InputLEVEL)other)._TIMP018GPIO_Exp_InputLEVEL.TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL && this._TIMP018GPIO_Exp_InputLEVEL.ID == ((CTIMP018GPIO_Exp_InputLEVEL)other)._TIMP018GPIO_Exp_InputLEVEL.ID && this._TIMP018GPIO_Exp_InputLEVEL.RmrLabel == ((CTIMP018GPIO_Exp_InputLEVEL)other)._TIMP018GPIO_Exp_InputLEVEL.RmrLabel && this._TIMP018GPIO_Exp_InputLEVEL.RmrType == ((CTIMP018GPIO_Exp_InputLEVEL)other)._TIMP018GPIO_Exp_InputLEVEL.RmrType);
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
            // Returns true as soon as any single field passes its check, not only when all of them
            // pass.
            return (IsValidTIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL(this._TIMP018GPIO_Exp_InputLEVEL.TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL) || IsValidID(this._TIMP018GPIO_Exp_InputLEVEL.ID) || IsValidRmrLabel(this._TIMP018GPIO_Exp_InputLEVEL.RmrLabel) || IsValidRmrType(this._TIMP018GPIO_Exp_InputLEVEL.RmrType));
        }
        /// <summary>
        /// Gets the configuration string for TIMP018GPIO_Exp_InputLEVEL
        /// </summary>
        /// <param name="configString">the configuration string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // Builds the line prefix from block 1 and the ID. For example, ID 7 gives "1,7,".
            configBeginning = (((ushort)1 + "," + this.ID) + ",");
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Gets the configuration string for TIMP018GPIO_Exp_InputLEVEL
        /// </summary>
        /// <param name="configBeginning">the starting string of the configuration string</param>
        /// <param name="configString">the configuration string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to the caller's string rather than replacing it, so several blocks can
            // accumulate into one text. For example, prefix "1,7," and label "IN_A" give
            // "1,7,1,1,IN_A" followed by CRLF.
            configString += configBeginning + (ushort)1 + "," + (ushort)1 + "," + TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL /*STRING*/ + "\r\n";
        }
        /// <summary>
        /// Gets the group configuration string for TIMP018GPIO_Exp_InputLEVEL
        /// </summary>
        /// <param name="configString">the group configuration string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending to it. For example, ID 7 gives "1,7".
            configString = (((ushort)1) + ("," + this.ID));
        }
        /// <summary>
        /// Gets the macro string for TIMP018GPIO_Exp_InputLEVEL
        /// </summary>
        /// <param name="prefix">the macro prefix string, blank or CSECT</param>
        /// <param name="subBlockNumber">the subblock number associated with the macro</param>
        /// <param name="parameterNumber">the parameter number associated with the macro</param>
        /// <param name="macrostring">the macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            // Only sub-block 1, parameter 1 maps to the label. Every other pair leaves the output
            // empty. For example, prefix "CSECT" and label "X" give "CSECT,X".
            if (subBlockNumber == 1 && parameterNumber == 1)
            {
                macrostring = prefix + ",";
                macrostring += TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL + "";
            }

        }
        /// <summary>
        /// Gets the payload length for getting and setting property related to TIMP018GPIO_Exp_InputLEVEL
        /// </summary>
        /// <param name="payloadLength">the length of the command payloads related to this structure</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint maxPayLoadLength = 0;
            // 129 + 0, so the result is always "129".
            maxPayLoadLength = TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", maxPayLoadLength);
        }
        /// <summary>
        /// Gets the command payload for the get and set property method
        /// </summary>
        /// <param name="payload">the command payload string for this structure</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The label is padded with NUL characters to the 129-character width that the
            // parser expects.
            payload += TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL.PadRight(129, '\0');
        }
        /// <summary>
        /// Sets the values of this structure from the command payload string
        /// </summary>
        /// <param name="payload">the command payload to parse for the values for this structure</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // The payload must hold at least 129 characters, or Substring throws
            // ArgumentOutOfRangeException. NUL padding is stripped from both ends before the
            // setter validates the value.
            TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\0'); index += 129;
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
        /// Checks to see if new value for TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL is valid
        /// </summary>
        /// <remarks>
        /// TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL []
        /// </remarks>
        protected bool IsValidTIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL(string timp018gpio_exp_inputlevel_level_label)
        {
            bool isValid = true;
            if (timp018gpio_exp_inputlevel_level_label == null || timp018gpio_exp_inputlevel_level_label.Length < 0 || timp018gpio_exp_inputlevel_level_label.Length > 129)
            {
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
            // Setters already check the flag. This second check also covers any direct callers.
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region Nested structs
        /// <summary>
        /// Backing storage for all four fields. The properties read and write this storage
        /// directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018GPIO_Exp_InputLEVEL
        {
            public string TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL;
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
        /// Constructor for CTIMP018GPIO_Exp_InputLEVEL
        /// </summary>
        public CTIMP018GPIO_Exp_InputLEVEL()
        {
        #region CTIMP018GPIO_Exp_InputLEVEL_Construct

            // Fields start as empty strings so that the setters in SetDefaultValues compare
            // against non-null values.
            _TIMP018GPIO_Exp_InputLEVEL.TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP018GPIO_Exp_InputLEVEL.RmrLabel = String.Empty;
            _TIMP018GPIO_Exp_InputLEVEL.RmrType = String.Empty;
            SetDefaultValues();
        #endregion
        #region addConstruct
    	
        #endregion
        }
        /// <summary>
        /// Constructor that initializes to object's value
        /// </summary>
        /// <param name="timp018gpio_exp_inputlevel">the object for the constructor</param>
        public CTIMP018GPIO_Exp_InputLEVEL(CTIMP018GPIO_Exp_InputLEVEL timp018gpio_exp_inputlevel)
        {
        #region CTIMP018GPIO_Exp_InputLEVEL_Copy

            _TIMP018GPIO_Exp_InputLEVEL.TIMP018GPIO_Exp_InputLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP018GPIO_Exp_InputLEVEL.RmrLabel = String.Empty;
            _TIMP018GPIO_Exp_InputLEVEL.RmrType = String.Empty;
            // Defaults are applied first, so any field the source's values fail to set still holds
            // a defined value.
            SetDefaultValues();
            SetValues(timp018gpio_exp_inputlevel);
        #endregion
        #region AddCopy
    	
        #endregion
        }
        /// <summary>
        /// Destructor for CTIMP018GPIO_Exp_InputLEVEL
        /// </summary>
        ~CTIMP018GPIO_Exp_InputLEVEL()
        {
        #region CTIMP018GPIO_Exp_InputLEVEL_Destruct
    
        #endregion
        #region AddDestruct
    	
        #endregion
        }
        #endregion
    }
}
