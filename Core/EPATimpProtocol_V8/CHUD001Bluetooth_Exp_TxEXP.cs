using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class to handle parameters of subblock Bluetooth Exp Control.
    /// </summary>
    public class CHUD001Bluetooth_Exp_TxEXP : System.ComponentModel.INotifyPropertyChanged
    {

        // The actual C-Struct representation of this class.
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SHUD001Bluetooth_Exp_TxEXP
        {
            public string HUD001Bluetooth_Exp_TxEXP_EXP_SN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
 
        }

        // Struct instance that is containing the actual data.
        private CHUD001Bluetooth_Exp_TxEXP.SHUD001Bluetooth_Exp_TxEXP _HUD001Bluetooth_Exp_TxEXP;

        /// <summary>
        /// Property for editing named 'EXP_SN' with format 'ASCII'.
        /// EXP SN
        /// </summary>
        public string HUD001Bluetooth_Exp_TxEXP_EXP_SN
        {
            get
            {
                return _HUD001Bluetooth_Exp_TxEXP.HUD001Bluetooth_Exp_TxEXP_EXP_SN;
            }
            set
            {
                // Only a changed value is validated. A value that fails validation is dropped
                // silently and the old value stays.
                if (value != _HUD001Bluetooth_Exp_TxEXP.HUD001Bluetooth_Exp_TxEXP_EXP_SN)
                {
                    var tmp = value;

                    if (IsValidHUD001Bluetooth_Exp_TxEXP_EXP_SN(tmp))
                    {
                        _HUD001Bluetooth_Exp_TxEXP.HUD001Bluetooth_Exp_TxEXP_EXP_SN = tmp;
                    }
                }

                // The notification is raised whenever the setter runs, even when the value was
                // unchanged or rejected. Listeners can therefore see a change event with no actual
                // change.
                if (_SendNotification)
                    OnPropertyChanged("HUD001Bluetooth_Exp_TxEXP_EXP_SN");
            }
        }

        /// <summary>
        /// Property for editing named 'ID' with format 'ID'.
        /// Node ID of EXP
        /// </summary>
        public uint ID
        {
            get
            {
                return _HUD001Bluetooth_Exp_TxEXP.ID;
            }
            set
            {
                if (value != _HUD001Bluetooth_Exp_TxEXP.ID)
                {
                    var tmp = value;

                    // Values above 4294967040 are clamped to that limit rather than rejected, so
                    // IsValidID always accepts the result.
                    if (tmp > 4294967040)
                        tmp = 4294967040;

                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidID(tmp))
                    {
                        _HUD001Bluetooth_Exp_TxEXP.ID = tmp;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Property for editing named 'RmrLabel' with format 'ASCII'.
        /// Geraetebenennung Old
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _HUD001Bluetooth_Exp_TxEXP.RmrLabel;
            }
            set
            {
                if (value != _HUD001Bluetooth_Exp_TxEXP.RmrLabel)
                {
                    var tmp = value;

                    if (IsValidRmrLabel(tmp))
                    {
                        _HUD001Bluetooth_Exp_TxEXP.RmrLabel = tmp;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Property for editing named 'RmrType' with format 'ASCII'.
        /// RMRtype
        /// </summary>
        public string RmrType
        {
            get
            {
                return _HUD001Bluetooth_Exp_TxEXP.RmrType;
            }
            set
            {
                if (value != _HUD001Bluetooth_Exp_TxEXP.RmrType)
                {
                    var tmp = value;

                    if (IsValidRmrType(tmp))
                    {
                        _HUD001Bluetooth_Exp_TxEXP.RmrType = tmp;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Parameter Number Property for 'HUD001Bluetooth_Exp_TxEXP_EXP_SN'
        /// </summary>
        public static uint HUD001Bluetooth_Exp_TxEXP_EXP_SN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Max parameter size Property for 'HUD001Bluetooth_Exp_TxEXP_EXP_SN'
        /// </summary>
        public static uint HUD001Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize
        {
            get
            {
                return 32;
            }
        }

        /// <summary>
        /// Property ID for 'HUD001Bluetooth_Exp_TxEXP_EXP_SN'
        /// </summary>
        public static uint HUD001Bluetooth_Exp_TxEXP_EXP_SN_PropertyID
        {
            get
            {
                return 2940;
            }
        }

        /// <summary>
        /// Parameter Number Property for 'ID'
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Max parameter size Property for 'ID'
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Property ID for 'ID'
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>
        /// Parameter Number Property for 'RmrLabel'
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Max parameter size Property for 'RmrLabel'
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Property ID for 'RmrLabel'
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Parameter Number Property for 'RmrType'
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Max parameter size Property for 'RmrType'
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Property ID for 'RmrType'
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        // Keeping unknown nodes and attributes on deserializing so they are not lost upon serializing again.
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Bool to disable/enable notifications.
        protected bool _SendNotification = true;

        /// <summary>
        /// Constructor for class 'CHUD001Bluetooth_Exp_TxEXP' with default values.
        /// </summary>	
        public CHUD001Bluetooth_Exp_TxEXP()
        {
       
            // The string fields are set to empty before SetDefaultValues, so they are non-null
            // even if an override of SetDefaultValues skips some of them.
            _HUD001Bluetooth_Exp_TxEXP.HUD001Bluetooth_Exp_TxEXP_EXP_SN = string.Empty;
			_HUD001Bluetooth_Exp_TxEXP.RmrLabel = string.Empty;
			_HUD001Bluetooth_Exp_TxEXP.RmrType = string.Empty;
			SetDefaultValues();
        }

        /// <summary>
        /// Constructor for class CHUD001Bluetooth_Exp_TxEXP, which sets all values to the one of the given class instance.
        /// </summary>	
        /// <param name='other'>Class to get values from.</param>
        public CHUD001Bluetooth_Exp_TxEXP(CHUD001Bluetooth_Exp_TxEXP other) : this()
        {
            SetValues(other);
        }

        ~CHUD001Bluetooth_Exp_TxEXP()
        {
        }



        /// <summary>
        /// Sets all properties to their default values.
        /// These values are used for initialization, too.
        /// </summary>
        public virtual void SetDefaultValues() 
		{
			HUD001Bluetooth_Exp_TxEXP_EXP_SN = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        }

        /// <summary>
        /// Copies all information from other to this class.
        /// </summary>
        /// <param name='other'>The instance to copy from.</param>
        public void SetValues(CHUD001Bluetooth_Exp_TxEXP other)
        {
            HUD001Bluetooth_Exp_TxEXP_EXP_SN = other.HUD001Bluetooth_Exp_TxEXP_EXP_SN;
            ID = other.ID;
            RmrLabel = other.RmrLabel;
            RmrType = other.RmrType;
        }

        /// <summary>
        /// Compares this class to an other one.
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the stored struct fields directly rather than through the getters. A null
            // or a different type gives false.
            if (!(other is CHUD001Bluetooth_Exp_TxEXP))
                return false;

            return (this._HUD001Bluetooth_Exp_TxEXP.HUD001Bluetooth_Exp_TxEXP_EXP_SN == ((CHUD001Bluetooth_Exp_TxEXP)other)._HUD001Bluetooth_Exp_TxEXP.HUD001Bluetooth_Exp_TxEXP_EXP_SN
			&& this._HUD001Bluetooth_Exp_TxEXP.ID == ((CHUD001Bluetooth_Exp_TxEXP)other)._HUD001Bluetooth_Exp_TxEXP.ID
			&& this._HUD001Bluetooth_Exp_TxEXP.RmrLabel == ((CHUD001Bluetooth_Exp_TxEXP)other)._HUD001Bluetooth_Exp_TxEXP.RmrLabel
			&& this._HUD001Bluetooth_Exp_TxEXP.RmrType == ((CHUD001Bluetooth_Exp_TxEXP)other)._HUD001Bluetooth_Exp_TxEXP.RmrType);
        }

        /// <summary>
        /// Gets the hashcode of this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks whether this class current contains valid data.
        /// </summary>
        public virtual bool IsValid()
        {
            return 
            IsValidHUD001Bluetooth_Exp_TxEXP_EXP_SN(_HUD001Bluetooth_Exp_TxEXP.HUD001Bluetooth_Exp_TxEXP_EXP_SN)
            || IsValidID(_HUD001Bluetooth_Exp_TxEXP.ID)
            || IsValidRmrLabel(_HUD001Bluetooth_Exp_TxEXP.RmrLabel)
            || IsValidRmrType(_HUD001Bluetooth_Exp_TxEXP.RmrType);
        }

        /// <summary>
        /// Gets part of the EPA configuration string.
        /// </summary>
        /// <param name='configString'>The string to append class information.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is subblock 4 plus the node ID. For example, ID 7 gives "4,7,". The
            // two-argument overload adds nothing to configString, so it is left unchanged.
            string configBeginning = String.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Replaces configString instead of appending to it. For example, ID 7 gives "4,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)4, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is always reset to empty. No branch here ever assigns it a value.
            macrostring = string.Empty;
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if(subBlockNumber == 4)
			{
			}

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Both sizes come from the static size properties, which are 32 and 0, so the result
            // is always "32".
            uint tmpPayloadLength = HUD001Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize
            + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", tmpPayloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// The serial number is appended as-is, without padding to its 32-character maximum.
			// Its length on the wire depends on the current value.
			payload = payload + HUD001Bluetooth_Exp_TxEXP_EXP_SN;

        }

        public virtual void SetEPACommandPayload(string payload)
        {
			int startIndex = 0;
			// Reads a fixed 32-character field starting at the beginning of the payload. NUL
			// padding is stripped from both ends. A null payload, or one shorter than 32
			// characters, throws. The result still goes through the setter, so a string longer
			// than 32 characters can never be stored.
			HUD001Bluetooth_Exp_TxEXP_EXP_SN = payload.Substring(startIndex, (int)HUD001Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize).Trim('\0');
			// startIndex is advanced past the serial number, so any further fields would be read
			// from character 32 onward.
			startIndex += (int)HUD001Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize;
        }

        // Event for notifying clients of property changes.
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // _SendNotification is checked again here, so direct callers of OnPropertyChanged also
            // respect SetSendNotification(false).
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Sets whether an event is raised when the serial protocol changes contents.
        /// Use this method when changing multiple serial protocol properties.
        /// </summary>
        /// <param name="send">Whether notifications are turned on or off.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        // Validation for the fields of this class.
        protected bool IsValidHUD001Bluetooth_Exp_TxEXP_EXP_SN(string hUD001Bluetooth_Exp_TxEXP_EXP_SN)
        {
            bool isValid = true;
			
			// Empty strings are accepted. Null and strings longer than 32 characters are rejected.
			if (hUD001Bluetooth_Exp_TxEXP_EXP_SN == null || hUD001Bluetooth_Exp_TxEXP_EXP_SN.Length < 0 || hUD001Bluetooth_Exp_TxEXP_EXP_SN.Length > 32)
				isValid = false;
			
            return isValid;
        }

        protected bool IsValidID(uint iD)
        {
            bool isValid = true;
			
			// Every uint from 0 to 4294967040 passes. Because the setter clamps first, only direct
			// callers can get false.
			if (iD < 0 || iD > 4294967040)
				isValid = false;
			else if (iD % 1 != 0 && iD != 4294967040)
				isValid = false;
			
            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrLabel)
        {
            bool isValid = true;
			
			// Accepts 0 to 255 characters and rejects null. The same rule applies to RmrType.
			if (rmrLabel == null || rmrLabel.Length < 0 || rmrLabel.Length > 255)
				isValid = false;
			
            return isValid;
        }

        protected bool IsValidRmrType(string rmrType)
        {
            bool isValid = true;
			
			if (rmrType == null || rmrType.Length < 0 || rmrType.Length > 255)
				isValid = false;
			
            return isValid;
        }
    }
}
