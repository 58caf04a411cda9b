using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class to handle parameters of subblock Bluetooth Exp Input Ch..
    /// </summary>
    public class CHUD001Bluetooth_Exp_TxINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {

        // The actual C-Struct representation of this class.
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SHUD001Bluetooth_Exp_TxINPUT_CHANNEL
        {
            public byte HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
 
        }

        // Struct instance that is containing the actual data.
        private CHUD001Bluetooth_Exp_TxINPUT_CHANNEL.SHUD001Bluetooth_Exp_TxINPUT_CHANNEL _HUD001Bluetooth_Exp_TxINPUT_CHANNEL;

        /// <summary>
        /// Property for editing named 'INPUT_CHANNEL_NUMBER' with format 'Unsigned Number'.
        /// Input Channel Number
        /// </summary>
        public byte HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            set
            {
                if (value != _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    var tmp = value;

                    // Any nonzero channel number is clamped to 0, so this field only ever holds 0.
                    if (tmp > 0)
                        tmp = 0;

                    if (tmp < 0)
                        tmp = 0;

                    // The value must be exactly 0 to pass, which the clamp above always produces.
                    if (IsValidHUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(tmp))
                    {
                        _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = tmp;
                    }
                }

                // Raised on every assignment, even when the value was unchanged.
                if (_SendNotification)
                    OnPropertyChanged("HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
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
                return _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.ID;
            }
            set
            {
                if (value != _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.ID)
                {
                    var tmp = value;

                    // IDs above 4294967040 are clamped to that value rather than rejected.
                    if (tmp > 4294967040)
                        tmp = 4294967040;

                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidID(tmp))
                    {
                        _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.ID = tmp;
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
                return _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel;
            }
            set
            {
                if (value != _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel)
                {
                    var tmp = value;

                    if (IsValidRmrLabel(tmp))
                    {
                        _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel = tmp;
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
                return _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrType;
            }
            set
            {
                if (value != _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrType)
                {
                    var tmp = value;

                    if (IsValidRmrType(tmp))
                    {
                        _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrType = tmp;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Parameter Number Property for 'HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER'
        /// </summary>
        public static uint HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Max parameter size Property for 'HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER'
        /// </summary>
        public static uint HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Property ID for 'HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER'
        /// </summary>
        public static uint HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 2938;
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
        /// Constructor for class 'CHUD001Bluetooth_Exp_TxINPUT_CHANNEL' with default values.
        /// </summary>	
        public CHUD001Bluetooth_Exp_TxINPUT_CHANNEL()
        {
       
            // Only the string fields need initializing here. The byte and uint fields already
            // default to 0.
            _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel = string.Empty;
			_HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrType = string.Empty;
			SetDefaultValues();
        }

        /// <summary>
        /// Constructor for class CHUD001Bluetooth_Exp_TxINPUT_CHANNEL, which sets all values to the one of the given class instance.
        /// </summary>	
        /// <param name='other'>Class to get values from.</param>
        public CHUD001Bluetooth_Exp_TxINPUT_CHANNEL(CHUD001Bluetooth_Exp_TxINPUT_CHANNEL other) : this()
        {
            // Copies through the setters, so the other instance's values are clamped and validated
            // again. A null other throws NullReferenceException.
            SetValues(other);
        }

        ~CHUD001Bluetooth_Exp_TxINPUT_CHANNEL()
        {
        }



        /// <summary>
        /// Sets all properties to their default values.
        /// These values are used for initialization, too.
        /// </summary>
        public virtual void SetDefaultValues() 
		{
			HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        }

        /// <summary>
        /// Copies all information from other to this class.
        /// </summary>
        /// <param name='other'>The instance to copy from.</param>
        public void SetValues(CHUD001Bluetooth_Exp_TxINPUT_CHANNEL other)
        {
            HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = other.HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = other.ID;
            RmrLabel = other.RmrLabel;
            RmrType = other.RmrType;
        }

        /// <summary>
        /// Compares this class to an other one.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CHUD001Bluetooth_Exp_TxINPUT_CHANNEL))
                return false;

            // Compares the stored fields directly. Objects of other types and null give false.
            return (this._HUD001Bluetooth_Exp_TxINPUT_CHANNEL.HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CHUD001Bluetooth_Exp_TxINPUT_CHANNEL)other)._HUD001Bluetooth_Exp_TxINPUT_CHANNEL.HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
			&& this._HUD001Bluetooth_Exp_TxINPUT_CHANNEL.ID == ((CHUD001Bluetooth_Exp_TxINPUT_CHANNEL)other)._HUD001Bluetooth_Exp_TxINPUT_CHANNEL.ID
			&& this._HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel == ((CHUD001Bluetooth_Exp_TxINPUT_CHANNEL)other)._HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel
			&& this._HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrType == ((CHUD001Bluetooth_Exp_TxINPUT_CHANNEL)other)._HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrType);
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
            IsValidHUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_HUD001Bluetooth_Exp_TxINPUT_CHANNEL.HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
            || IsValidID(_HUD001Bluetooth_Exp_TxINPUT_CHANNEL.ID)
            || IsValidRmrLabel(_HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel)
            || IsValidRmrType(_HUD001Bluetooth_Exp_TxINPUT_CHANNEL.RmrType);
        }

        /// <summary>
        /// Gets part of the EPA configuration string.
        /// </summary>
        /// <param name='configString'>The string to append class information.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is subblock 2 plus the node ID. For example, ID 7 gives "2,7,".
            string configBeginning = String.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line of the form subblock, parameter number 1, channel number, ending
            // with CRLF. For example, prefix "2,7," with channel 0 appends "2,7,2,1,0\r\n".
            configString = configString + string.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)2, (ushort)1, HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, "\r\n");
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending. For example, ID 7 gives "2,7".
            configString = String.Format("{0},{1}", (ushort)2, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Reset first so the result is empty for every subblock and parameter that does not
            // match.
            macrostring = string.Empty;
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only subblock 2, parameter 1 produces output. For example, prefix "M" with channel 0
			// gives "M,0".
			if(subBlockNumber == 2 && parameterNumber == 1)
			{
				macrostring = String.Format("{0},{1}", prefix, HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
			}

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sizes are 6 and 0, so the result is always "6".
            uint tmpPayloadLength = HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
            + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", tmpPayloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// The channel number is passed to C1Packet.ConvertNumberToString together with the
			// field width 6 and its own digit count, and the result is appended to payload.
			payload = payload + C1Packet.ConvertNumberToString(HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);

        }

        public virtual void SetEPACommandPayload(string payload)
        {
			int startIndex = 0;
			// Reads the channel field from the start of the payload through C1Packet.
			// Convert.ToByte throws OverflowException for values outside 0 to 255. Values that do
			// convert still pass through the setter's clamp to 0.
			HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        // Event for notifying clients of property changes.
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // The flag is checked again here so that suppression applies to every caller, not only
            // the setters.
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
        protected bool IsValidHUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte hUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
        {
            bool isValid = true;
			
			// Only 0 passes this range check.
			if (hUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER < 0 || hUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER > 0)
				isValid = false;
			else if (hUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER % 1 != 0 && hUD001Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER != 0)
				isValid = false;
			
            return isValid;
        }

        protected bool IsValidID(uint iD)
        {
            bool isValid = true;
			
			// Accepts every uint up to 4294967040. The setter's clamp means assigned values always
			// pass.
			if (iD < 0 || iD > 4294967040)
				isValid = false;
			else if (iD % 1 != 0 && iD != 4294967040)
				isValid = false;
			
            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrLabel)
        {
            bool isValid = true;
			
			// Accepts 0 to 255 characters and rejects null. RmrType uses the same rule.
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
