/*
 * Holds the settings of one output channel (a channel number, an ID and two text fields) and turns
 * them into the comma-separated config, group, macro and payload strings that the EPA methods
 * build. Each value is kept in a private struct. The property setters clamp it, validate it and
 * raise PropertyChanged while notifications are switched on. Construction clears the strings and
 * then applies defaults, and the copy constructor then copies another instance through the same
 * setters. Only the channel number is written to or read from the command payload.
 */
using PelreTix;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL : INotifyPropertyChanged
    {

        #region Structures
        /// <summary>
        /// Backing storage for the four values. Properties read and write it, and Equals compares
        /// its fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL
        {
            public byte TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Single instance of the struct. Every getter reads from it, and a setter changes it only
        /// when the new value is different and passes its IsValid check.
        /// </summary>
        private STIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL;
        public byte TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get { return _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
            set
            {
                if (value != _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    // A value above 16 is clamped to 16 before validation, so setting 20 stores
                    // 16. The clamped value then always passes the 0–16 check.
                    byte timp014bluetooth_exp_txoutput_channel_output_channel_number = value;

                    // adjust the property if necessary
                    if (timp014bluetooth_exp_txoutput_channel_output_channel_number > 16) timp014bluetooth_exp_txoutput_channel_output_channel_number = 16;
                    if (timp014bluetooth_exp_txoutput_channel_output_channel_number < 0) timp014bluetooth_exp_txoutput_channel_output_channel_number = 0;
                    if (IsValidTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(timp014bluetooth_exp_txoutput_channel_output_channel_number))
                    {
                        _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014bluetooth_exp_txoutput_channel_output_channel_number; 
                    }
                }

                // This runs outside the change check, so assigning the current value still raises
                // PropertyChanged whenever notifications are enabled.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
            }
        }
        public uint ID
        {
            get { return _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.ID)
                {
                    // A value above 4294967040 is clamped to that limit, so 4294967295 is stored
                    // as 4294967040.
                    uint id = value;

                    // adjust the property if necessary
                    if (id > 4294967040) id = 4294967040;
                    if (id < 0) id = 0;
                    if (IsValidID(id))
                    {
                        _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.ID = id; 
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel; }
            set
            {
                // There is no clamping here. A null value or one longer than 255 characters fails
                // IsValidRmrLabel and leaves the stored label unchanged, while the notification
                // below still fires.
                if (value != _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel)
                {
                    string rmrlabel = value;

                    // adjust the property if necessary
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel = rmrlabel; 
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType)
                {
                    string rmrtype = value;

                    // adjust the property if necessary
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType = rmrtype; 
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        #endregion

        //TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL settings
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Static metadata for the channel number. GetEPAMacroString matches on parameter number 1,
        /// and the payload methods use the size 6 for both writing and reading.
        /// </summary>
        public static uint TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 2915; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// With a size of 0, ID adds nothing to the length computed by GetEPAPayloadLength.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }
        #region Constructor/Destructor
        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs, so they are never null when
        /// the setters compare them. No handler can be attached yet, so the default assignments
        /// raise no events.
        /// </summary>
        public CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL()
        {
            // initialize structure
            _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() applies defaults first, and the source's values are then copied through the
        /// setters, where they are clamped and validated again. A null source throws when its first
        /// property is read.
        /// </summary>
        public CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL(CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL timp014bluetooth_exp_txoutput_channel)
                : this()
        {
            SetValues(timp014bluetooth_exp_txoutput_channel);
        }
        
        ~CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL()
        {
        }
        #endregion

        /// <summary>
        /// Each value is assigned through its setter. An empty string equals the current empty
        /// value, so it causes no change.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies property by property through the setters, so each assignment can raise
        /// PropertyChanged.
        /// </summary>
        public void SetValues(CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL timp014bluetooth_exp_txoutput_channel)
        {
            TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014bluetooth_exp_txoutput_channel.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp014bluetooth_exp_txoutput_channel.ID;
            RmrLabel = timp014bluetooth_exp_txoutput_channel.RmrLabel;
            RmrType = timp014bluetooth_exp_txoutput_channel.RmrType;
        }
        /// <summary>
        /// True only for another instance of this class whose four stored fields are equal. String
        /// fields are compared by value with ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL &&
                _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER &&
                _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.ID == ((CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.ID &&
                _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel == ((CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel &&
                _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType == ((CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return
                IsValidTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) ||
                IsValidID(_TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.ID) ||
                IsValidRmrLabel(_TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel) ||
                IsValidRmrType(_TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType);
        }

        /// <summary>
        /// Builds the prefix from ID and delegates. With ID 5 and channel 2, it appends
        /// "3,5,3,1,2\r\n" to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = $@"3,{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to the existing text rather than replacing it, so repeated calls accumulate
        /// lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + $"{configBeginning}3,1,{TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER}\r\n";
        }

        /// <summary>
        /// Replaces configString instead of appending. For ID 5 it becomes "3,5", with no trailing
        /// comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $@"3,{ID}";
        }
        /// <summary>
        /// macrostring is reset to empty first. It is filled only for sub-block 3 with parameter
        /// number 1, giving "prefix,channel", for example "M,4". Every other combination returns an
        /// empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string basemacrostring = $@"{prefix},{subBlockNumber},{parameterNumber},";

            //TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL

            #region SubBlock 3
            if (subBlockNumber == 3)
            {
                if (parameterNumber == CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber)
                {
                    macrostring = $@"{prefix},{TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER}";
                }
            }
            #endregion


        }
        /// <summary>
        /// Adds the two maximum sizes, 6 + 0, so payloadLength is always "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = $@"{length}";
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            #region Parameter 1 - Output Channel Number
            // Passes the channel value, the maximum size 6 and the value's decimal digit count (2
            // for channel 12) to C1Packet.ConvertNumberToString, and appends the result to
            // payload.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
            #endregion
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at offset 0 of the payload, and only the first field, of size 6, is
            // read.
            int payloadoffset = 0;

            #region Parameter 1 - Output Channel Number
            // Convert.ToByte throws if the parsed number falls outside 0–255. A value from 17 to
            // 255 is then clamped to 16 by the setter.
            TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadoffset, TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
            #endregion
        }

        /// <summary>
        /// When this is false, the setters skip OnPropertyChanged. OnPropertyChanged itself also
        /// checks this flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// A channel number is accepted when it is in the range 0–16.
        /// </summary>
        protected bool IsValidTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp014bluetooth_exp_txoutput_channel_output_channel_number)
        {
            bool isValid = true;

            #region Basic Validity
            if (timp014bluetooth_exp_txoutput_channel_output_channel_number < 0 || timp014bluetooth_exp_txoutput_channel_output_channel_number > 16)
            {
                isValid = false;
            }
            else if (timp014bluetooth_exp_txoutput_channel_output_channel_number % 1 != 0 && timp014bluetooth_exp_txoutput_channel_output_channel_number != 16)
            {
                isValid = false;
            }
            #endregion

            return isValid;
        }
        /// <summary>
        /// An ID is accepted when it is at most 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            #region Basic Validity
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            #endregion

            return isValid;
        }
        /// <summary>
        /// A label is accepted when it is not null and has at most 255 characters, so an empty
        /// string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            #region Basic Validity
            if (rmrlabel == null || rmrlabel.Length < 00 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            #endregion

            return isValid;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel: not null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            #region Basic Validity
            if (rmrtype == null || rmrtype.Length < 00 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            #endregion

            return isValid;
        }

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled, passing
        /// the property name given by the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
