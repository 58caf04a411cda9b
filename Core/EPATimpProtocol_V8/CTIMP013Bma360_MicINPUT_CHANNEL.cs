using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one input channel setting: a channel number clamped to 0..16, an ID, and two labels of
    /// up to 255 characters. Every write goes through the property setters, so the clamping,
    /// validation and change notices always apply.
    /// </summary>
    public class CTIMP013Bma360_MicINPUT_CHANNEL : INotifyPropertyChanged
    {
        #region Properties
#pragma warning disable 1591
        /// <summary>
        /// Sequential layout with a packing of 1 fixes the field order and removes padding if this
        /// struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Bma360_MicINPUT_CHANNEL
        {
            public byte TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP013Bma360_MicINPUT_CHANNEL _TIMP013Bma360_MicINPUT_CHANNEL;
#pragma warning restore 1591
        #endregion

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        public CTIMP013Bma360_MicINPUT_CHANNEL()
        {
            // The strings are set to empty first, so they are not null even if an override of
            // SetDefaultValues does not assign them.
            _TIMP013Bma360_MicINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP013Bma360_MicINPUT_CHANNEL.RmrType = string.Empty;

            // This is a virtual call, so a derived override runs before the derived constructor
            // body has run.
            SetDefaultValues();
        }

        public CTIMP013Bma360_MicINPUT_CHANNEL(CTIMP013Bma360_MicINPUT_CHANNEL timp013bma360_micinput_channel)
            : this()
        {
            // this() sets the defaults first, then the source's values are copied through the
            // setters. A null source throws.
            SetValues(timp013bma360_micinput_channel);
        }
        #region Destructor
        ///<summary>
        ///Destructor
        ///</summary>
        ~CTIMP013Bma360_MicINPUT_CHANNEL() { }
        #endregion


        #region Public Properties

        #region Parameter 1. INPUT_CHANNEL_NUMBER

        /// <summary>
        /// Property that controls the 'INPUT_CHANNEL_NUMBER' parameter.
        /// </summary>
        /// <value>Represents the byte data type (0  to  16, 16, )</value>
        public byte TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP013Bma360_MicINPUT_CHANNEL.TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
            set
            {
                if (value != _TIMP013Bma360_MicINPUT_CHANNEL.TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte newTIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value;
                    // Values that are too large are clamped, not rejected. For example, 20 is
                    // stored as 16.
                    if (newTIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER > 16) {newTIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 16;}
                    if (newTIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER < 0) {newTIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;}
                    if (IsValidTIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(newTIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
                    {
                        _TIMP013Bma360_MicINPUT_CHANNEL.TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newTIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
                    }
                }
                // The notice is raised even when the value was unchanged, clamped or rejected, so
                // listeners must not treat it as proof that the value changed.
                if (_SendNotification) {OnPropertyChanged("TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");}
            }
        }

        /// <summary>
        /// Gets the parameter number for the TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property.
        /// </summary>
        /// <value>Returns the parameter number.</value>
        public static uint TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                // Parameter 1 is the "1" that follows block 10 in the config line and the
                // parameter number matched in the macro string.
                return 1;
            }

        }

        /// <summary>
        /// Gets the max payload value for the TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property.
        /// </summary>
        /// <value>Returns the payload size.</value>
        public static uint TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Gets the Property ID value for the TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property.
        /// </summary>
        /// <value>Returns the Property ID value.</value>
        public static uint TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 3539;
            }
        }

        #endregion



        #region Parameter 2. ID

        /// <summary>
        /// Property that controls the 'ID' parameter.
        /// </summary>
        /// <value>Represents the uint data type (0  to  4294967040, 4294967040, )</value>
        public uint ID
        {
            get { return _TIMP013Bma360_MicINPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP013Bma360_MicINPUT_CHANNEL.ID)
                {
                    uint newID = value;
                    // Values above 4294967040 are stored as 4294967040.
                    if (newID > 4294967040) {newID = 4294967040;}
                    if (newID < 0) {newID = 0;}
                    if (IsValidID(newID))
                    {
                        _TIMP013Bma360_MicINPUT_CHANNEL.ID = newID;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("ID");}
            }
        }

        /// <summary>
        /// Gets the parameter number for the ID property.
        /// </summary>
        /// <value>Returns the parameter number.</value>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets the max payload value for the ID property.
        /// </summary>
        /// <value>Returns the payload size.</value>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Property ID value for the ID property.
        /// </summary>
        /// <value>Returns the Property ID value.</value>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        #endregion



        #region Parameter 65538. RmrLabel

        /// <summary>
        /// Property that controls the 'RmrLabel' parameter.
        /// </summary>
        /// <value>Represents the string data type (Depends, Depends, )</value>
        public string RmrLabel
        {
            get { return _TIMP013Bma360_MicINPUT_CHANNEL.RmrLabel; }
            set
            {
                if (value != _TIMP013Bma360_MicINPUT_CHANNEL.RmrLabel)
                {
                    string newRmrLabel = value;
                    // A null value or one longer than 255 characters leaves the old label in
                    // place, with no error raised.
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _TIMP013Bma360_MicINPUT_CHANNEL.RmrLabel = newRmrLabel;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("RmrLabel");}
            }
        }

        /// <summary>
        /// Gets the parameter number for the RmrLabel property.
        /// </summary>
        /// <value>Returns the parameter number.</value>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets the max payload value for the RmrLabel property.
        /// </summary>
        /// <value>Returns the payload size.</value>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Property ID value for the RmrLabel property.
        /// </summary>
        /// <value>Returns the Property ID value.</value>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        #endregion



        #region Parameter 65539. RmrType

        /// <summary>
        /// Property that controls the 'RmrType' parameter.
        /// </summary>
        /// <value>Represents the string data type (Depends, Depends, )</value>
        public string RmrType
        {
            get { return _TIMP013Bma360_MicINPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP013Bma360_MicINPUT_CHANNEL.RmrType)
                {
                    string newRmrType = value;
                    // Same rule as RmrLabel: a null value or one over 255 characters keeps the
                    // current value.
                    if (IsValidRmrType(newRmrType))
                    {
                        _TIMP013Bma360_MicINPUT_CHANNEL.RmrType = newRmrType;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("RmrType");}
            }
        }

        /// <summary>
        /// Gets the parameter number for the RmrType property.
        /// </summary>
        /// <value>Returns the parameter number.</value>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets the max payload value for the RmrType property.
        /// </summary>
        /// <value>Returns the payload size.</value>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Property ID value for the RmrType property.
        /// </summary>
        /// <value>Returns the Property ID value.</value>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        #endregion


        #endregion

        #region Methods
        /// <summary>
        /// Sets the defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Going through the setters means one change notice per property whenever
            // notifications are on.
            TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="timp013bma360_micinput_channel">The timp013bma360_micinput_channel.</param>
        public void SetValues(CTIMP013Bma360_MicINPUT_CHANNEL timp013bma360_micinput_channel)
        {
            // Each assignment goes through its setter, so values are clamped or validated again
            // and one change notice is raised per property.
            TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp013bma360_micinput_channel.TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp013bma360_micinput_channel.ID;
            RmrLabel = timp013bma360_micinput_channel.RmrLabel;
            RmrType = timp013bma360_micinput_channel.RmrType;
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The other.</param>
        public override bool Equals(Object other)
        {
            // Compares the stored fields directly, with strings compared by value, so two separate
            // instances that hold the same settings are equal.
            return other != null &&
                   other is CTIMP013Bma360_MicINPUT_CHANNEL &&
                   _TIMP013Bma360_MicINPUT_CHANNEL.TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP013Bma360_MicINPUT_CHANNEL)other)._TIMP013Bma360_MicINPUT_CHANNEL.TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
                && _TIMP013Bma360_MicINPUT_CHANNEL.ID == ((CTIMP013Bma360_MicINPUT_CHANNEL)other)._TIMP013Bma360_MicINPUT_CHANNEL.ID
                && _TIMP013Bma360_MicINPUT_CHANNEL.RmrLabel == ((CTIMP013Bma360_MicINPUT_CHANNEL)other)._TIMP013Bma360_MicINPUT_CHANNEL.RmrLabel
                && _TIMP013Bma360_MicINPUT_CHANNEL.RmrType == ((CTIMP013Bma360_MicINPUT_CHANNEL)other)._TIMP013Bma360_MicINPUT_CHANNEL.RmrType
            ;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks if the values for a TIMP013Bma360_MicINPUT_CHANNEL instance are valid.
        /// </summary>
        /// <returns>true/false</returns>
        public virtual bool IsValid()
        {
            return (IsValidTIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP013Bma360_MicINPUT_CHANNEL.TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                    IsValidID(_TIMP013Bma360_MicINPUT_CHANNEL.ID) ||
                    IsValidRmrLabel(_TIMP013Bma360_MicINPUT_CHANNEL.RmrLabel) ||
                    IsValidRmrType(_TIMP013Bma360_MicINPUT_CHANNEL.RmrType));
        }

        /// <summary>
        /// Returns the epa config string for this instance.
        /// </summary>
        /// <param name="configString">The config string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line starts with block 10 and this instance's ID, followed by a comma so the
            // per-parameter part can follow directly.
            string configBeginning = string.Format("{0},{1},", 10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Returns the epa config string for this instance.
        /// </summary>
        /// <param name="configBeginning">The beginning of the config string.</param>
        /// <param name="configString">The config string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            // Appends rather than replaces, so a caller can gather many lines in one string. For
            // example, with ID 5 and channel 3 the default beginning gives "10,5,10,1,3\r\n".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 1, 
                                                           TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }



        /// <summary>
        /// Returns the epa group config string for this instance.
        /// </summary>
        /// <param name="configString">The config string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the whole string instead of appending to it. With ID 7 the result is
            // "10,7".
            configString = string.Format("{0},{1}", 10, ID);

        }


        /// <summary>
        /// Returns the epa macro string for this instance.
        /// </summary>
        /// <param name="prefix">The prefix of the epa line.</param>
        /// <param name="subBlockNumber">The sub block number of the property.</param>
        /// <param name="parameterNumber">The parameter number of the property.</param>
        /// <param name="macrostring">The macro string.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string checkstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub block 10, parameter 1 gives a result. For any other pair the macro string
            // stays empty. With prefix "P" and channel 4 the result is "P,4".
            if (subBlockNumber == 10 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }

        /// <summary>
        /// Gets the epa payload length for this packet.
        /// </summary>
        /// <param name="payloadLength">The payload length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            // Adds up the field sizes of the parameters that make up the payload: 6 + 0 = 6.
            UInt32 l_payloadLength = TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", l_payloadLength);
        }

        /// <summary>
        /// Gets the epa payload for this packet.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel number as a field sized by MaxParameterSize (6). The last
            // argument is the digit count, for example 2 for channel 12.
            payload = payload + C1Packet.ConvertNumberToString(TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Sets the epa command payload for this packet.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Reading starts at index 0 with a field width of 6. The value goes through the
            // property setter, so anything above 16 is clamped and a change notice is raised.
            // Convert.ToByte throws if the parsed number falls outside 0..255.
            this.TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
            
        }
        /// <summary>
        /// Store whether or not to use the OnPropertyChanged function
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning this off stops notices from both the setters and OnPropertyChanged.
            _SendNotification = send;
        }

        #region Validate value type
        protected bool IsValidTIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp013bma360_micinput_channel_input_channel_number)
        {
            bool valid = true;
            if (timp013bma360_micinput_channel_input_channel_number < 0 || timp013bma360_micinput_channel_input_channel_number > 16)
            {
                valid = false;
            }
            else 
            if (timp013bma360_micinput_channel_input_channel_number % 1 != 0 && timp013bma360_micinput_channel_input_channel_number != 16)
            {
              valid = false;

            }

            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else 
            if (id % 1 != 0 &&  id != 4294967040)
            {
              valid = false;

            }

            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        #endregion
        #endregion


        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
			// The flag is checked here as well, so a direct call from a derived class also
			// respects SetSendNotification.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
        }

    }
}
