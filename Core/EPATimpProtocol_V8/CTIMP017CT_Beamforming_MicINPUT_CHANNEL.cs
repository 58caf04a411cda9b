using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// 
    ///  TIMP017CT_Beamforming_MicINPUT_CHANNEL
    ///
    ///</summary>
    public class CTIMP017CT_Beamforming_MicINPUT_CHANNEL : INotifyPropertyChanged
    {
        // Structure for holding the payload of the object
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017CT_Beamforming_MicINPUT_CHANNEL
        {
            // The following is a description of each this of the structure
            
            // TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
            public byte TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;

            // ID
            public uint ID;

            // RmrLabel
            public string RmrLabel;

            // RmrType
            public string RmrType;

        }
        
        // This stores the payload of the object
        STIMP017CT_Beamforming_MicINPUT_CHANNEL _TIMP017CT_Beamforming_MicINPUT_CHANNEL;

        // This stores the unknown nodes
        protected List<XElement> _UnknownNodes = new List<XElement>();

        // This stores the unknown attributes
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // This tells whether to send notification
        protected bool _SendNotification = true;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CTIMP017CT_Beamforming_MicINPUT_CHANNEL()
        {
            // Both strings start non-null here so the struct never holds null, even if an override
            // of SetDefaultValues leaves them alone.
            _TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }
        
        /// <summary>
        /// Copy Constructor
        /// </summary>
        public CTIMP017CT_Beamforming_MicINPUT_CHANNEL(CTIMP017CT_Beamforming_MicINPUT_CHANNEL timp017ct_beamforming_micinput_channel): this()
        {
            // this() has already applied the defaults. Copying through the setters means every
            // value is clamped and checked again, not copied raw. A null source throws
            // NullReferenceException.
            SetValues(timp017ct_beamforming_micinput_channel);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP017CT_Beamforming_MicINPUT_CHANNEL()
        {
        }

        /// <summary>
        /// TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER Property
        /// 
        /// Description: 
        /// INPUT_CH_NR 
        /// 
        ///</summary>
        public byte TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP017CT_Beamforming_MicINPUT_CHANNEL.TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            set
            {
                // Check to see if the value changed
                if (value != _TIMP017CT_Beamforming_MicINPUT_CHANNEL.TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    // Assign a local variable to the input value
                    byte tIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value;

                    // If a maximum is specified, constrain the value if necessary
                    if (tIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER > 16)
                    {
                        // Values above 16 are clamped rather than rejected, so setting 20 stores
                        // 16.
                        tIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 16;
                    }
                    // If a minimum is specified, constrain the value if necessary
                    if (tIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER < 0)
                    {
                        // A byte can never be below 0, so this branch never runs.
                        tIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
                    }

                    // Check to see if it is valid
                    if (IsValidTIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(tIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
                    {
                        // After clamping, every value from 0 to 16 passes the check, so any change
                        // to the number is stored.
                        _TIMP017CT_Beamforming_MicINPUT_CHANNEL.TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = tIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
                    }
                }
				// If a notification should be sent, do so
                if (_SendNotification)
                {
                    // The notification is raised on every set, even when the value is unchanged or
                    // was not stored, so listeners may see events with no real change.
                    OnPropertyChanged("TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }
        }

        /// <summary>
        /// ID Property
        /// 
        /// Description: 
        /// The ID object gives the description of the BeamForming MicInput ChannelForm
        /// 
        ///</summary>
        public uint ID
        {
            get
            {
                return _TIMP017CT_Beamforming_MicINPUT_CHANNEL.ID;
            }
            set
            {
                // Check to see if the value changed
                if (value != _TIMP017CT_Beamforming_MicINPUT_CHANNEL.ID)
                {
                    // Assign a local variable to the input value
                    uint iD = value;

                    // If a maximum is specified, constrain the value if necessary
                    if (iD > 4294967040)
                    {
                        // The upper limit is 4294967040 (0xFFFFFF00), so setting uint.MaxValue
                        // (4294967295) stores 4294967040.
                        iD = 4294967040;
                    }
                    // If a minimum is specified, constrain the value if necessary
                    if (iD < 0)
                    {
                        // A uint can never be below 0, so this branch never runs.
                        iD = 0;
                    }

                    // Check to see if it is valid
                    if (IsValidID(iD))
                    {
                        _TIMP017CT_Beamforming_MicINPUT_CHANNEL.ID = iD;
                    }
                }
				// If a notification should be sent, do so
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RmrLabel Property
        /// 
        /// Description: 
        /// The labele object gives the description of the Asynchronous Module for the INPUT CHANNEL.
        /// 
        ///</summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrLabel;
            }
            set
            {
                // Check to see if the value changed
                if (value != _TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrLabel)
                {
                    // Assign a local variable to the input value
                    string rmrLabel = value;

                    // Check to see if it is valid
                    if (IsValidRmrLabel(rmrLabel))
                    {
                        // Null differs from any current string and so reaches this check, but it
                        // fails and the old label is kept. An empty string is accepted.
                        _TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrLabel = rmrLabel;
                    }
                }
				// If a notification should be sent, do so
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// RmrType Property
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrType;
            }
            set
            {
                // Check to see if the value changed
                if (value != _TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrType)
                {
                    // Assign a local variable to the input value
                    string rmrType = value;

                    // Check to see if it is valid
                    if (IsValidRmrType(rmrType))
                    {
                        // Same rule as the label: null is refused and the old value kept; 0 to 255
                        // characters are stored.
                        _TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrType = rmrType;
                    }
                }
				// If a notification should be sent, do so
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER Parameter Number
        ///
        /// returns  the parameter number for the TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property
        ///</summary>
        public static uint TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                // Parameter number 1 is the value that GetEPAMacroString matches for this
                // property.
                return 1;
            }
        }

        /// <summary>
        /// TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER Max Parameter Size
        ///
        /// Maximum size of the TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property
        ///</summary>
        public static uint TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                // Field width in characters used when building and parsing the command payload.
                return 6;
            }
        }

        /// <summary>
        /// TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER Property ID
        ///
        /// Returns the int ID used for Notification purposes
        ///</summary>
        public static uint TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 3251;
            }
        }

        /// <summary>
        /// ID Parameter Number
        ///
        /// returns  the parameter number for the ID property
        ///</summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID Max Parameter Size
        ///
        /// Maximum size of the ID property
        ///</summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID Property ID
        ///
        /// Returns the int ID used for Notification purposes
        ///</summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>
        /// RmrLabel Parameter Number
        ///
        /// returns  the parameter number for the RmrLabel property
        ///</summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrLabel Max Parameter Size
        ///
        /// Maximum size of the RmrLabel property
        ///</summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrLabel Property ID
        ///
        /// Returns the int ID used for Notification purposes
        ///</summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538; // (256 * 256) + 2
            }
        }

        /// <summary>
        /// RmrType Parameter Number
        ///
        /// returns  the parameter number for the RmrType property
        ///</summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrType Max Parameter Size
        ///
        /// Maximum size of the RmrType property
        ///</summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrType Property ID
        ///
        /// Returns the int ID used for Notification purposes
        ///</summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539; // (256 * 256) + 3
            }
        }

		/// <summary>
		/// SetDefaultValues
		///</summary>
        public virtual void SetDefaultValues()
        {
            // The defaults go through the setters, so any subscribed listener gets one event per
            // property.
            TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// SetValues
        ///</summary>
        public void SetValues(CTIMP017CT_Beamforming_MicINPUT_CHANNEL timp017ct_beamforming_micinput_channel)
        {
            // The order matches the field order in the struct. Each assignment raises its own
            // notification while notifications are on.
            TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017ct_beamforming_micinput_channel.TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp017ct_beamforming_micinput_channel.ID;
            RmrLabel = timp017ct_beamforming_micinput_channel.RmrLabel;
            RmrType = timp017ct_beamforming_micinput_channel.RmrType;
        }

		/// <summary>
		/// Determines if two instances of this class are equal
		///</summary>
        public override bool Equals(object other)
        {
            // If the other object is a CTIMP017CT_Beamforming_MicINPUT_CHANNEL, we can do something.
            if (other is CTIMP017CT_Beamforming_MicINPUT_CHANNEL)
            {
                // Return true if the values are equal and false otherwise
                return ((this._TIMP017CT_Beamforming_MicINPUT_CHANNEL.TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP017CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP017CT_Beamforming_MicINPUT_CHANNEL.TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) && 
                        (this._TIMP017CT_Beamforming_MicINPUT_CHANNEL.ID == ((CTIMP017CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP017CT_Beamforming_MicINPUT_CHANNEL.ID) && 
                        (this._TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrLabel == ((CTIMP017CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrLabel) && 
                        (this._TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrType == ((CTIMP017CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrType));
            }
            else
            {
                // Null or any other type compares unequal.
                return false;
            }
        }

        /// <summary>
        /// Generates the hash code for the class
        ///</summary>
        public override int GetHashCode()
        {
            // The hash comes from reference identity, not from the fields compared in Equals. Two
            // instances that are equal by value can give different hashes.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if the class is valid
        ///</summary>
        public virtual bool IsValid()
        {
            // Check the TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property.
            if (IsValidTIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP017CT_Beamforming_MicINPUT_CHANNEL.TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
            {
                // The result is true as soon as the first check passes, so the later checks run
                // only when this one fails.
                return true;
            }
            // Check the ID property.
            if (IsValidID(_TIMP017CT_Beamforming_MicINPUT_CHANNEL.ID))
            {
                return true;
            }
            // Check the RmrLabel property.
            if (IsValidRmrLabel(_TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrLabel))
            {
                return true;
            }
            // Check the RmrType property.
            if (IsValidRmrType(_TIMP017CT_Beamforming_MicINPUT_CHANNEL.RmrType))
            {
                return true;
            }

            // Reached only when all four checks fail.
            return false;
        }

        /// <summary>
        /// Gets the EPA configuration string
        ///</summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Create teh configuration string
            string configBeginning = string.Format("{0},{1},", (ushort)9, ID);
            
            // Get the string
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the EPA configuration string
        ///</summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The line is appended to configString, not assigned. Example: ID 5 and channel 3 with
            // the default beginning give "9,5,9,1,3\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Gets the EPA Group configuration string
        ///</summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Create the group configuration string
            configString = string.Format("{0},{1}", (ushort)9, ID);
        }

        /// <summary>
        /// GetEPAMacroString
        ///</summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Reset the macro string
            macrostring = string.Empty;

            // Add the parameter to the macro string if there is a match

            if (subBlockNumber == 9)
            {            
                // Only sub-block 9 with parameter 1 produces output. Any other pair leaves
                // macrostring empty.
                if (parameterNumber == 1)
                {
                    // Example: prefix "P" and channel 4 give "P,4".
                    macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
                }
            }
        }
        /// <summary>
        /// GetEPAPayloadLength
        ///</summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// Get the total payload length of the object
            uint length = TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;

			// return the value in a string
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// GetEPACommandPayload
        ///</summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The value is appended in a field of MaxParameterSize (6) characters. The last
            // argument is its digit count, for example 2 for channel 12.
            payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// SetEPACommandPayload
        ///</summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing starts at the first character. Only the channel number is read from the
            // payload.
            int index = 0;
            // Convert.ToByte throws OverflowException for results above 255. Results from 17 to
            // 255 are clamped to 16 by the setter.
            TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Sets the property changed notification state.
        /// True will send the notification, false will not send the notification
        ///</summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // OnPropertyChanged checks the flag too, so turning it off silences every property
            // event until it is turned back on.
            _SendNotification = send;
        }

        /// <summary>
        /// Determines if the TIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property is valid.
        ///</summary>
        protected bool IsValidTIMP017CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp017ct_beamforming_micinput_channel_input_channel_number)
        {
            // Set the return value
            bool ret = true;

            // Determine if the value is less than the minimum value
            if ((timp017ct_beamforming_micinput_channel_input_channel_number < 0) ||(timp017ct_beamforming_micinput_channel_input_channel_number > 16))
            {
                // The valid range is 0 to 16 inclusive.
                ret = false;
            }
            // Determine if the value is a multiple of the Multiple Of value.
            else if ((timp017ct_beamforming_micinput_channel_input_channel_number % 1 != 0) && (timp017ct_beamforming_micinput_channel_input_channel_number != 16))
            {
                // Every integer is a multiple of 1, so this branch never sets false.
                ret = false;
            }

            // return the value
            return ret;
        }

        /// <summary>
        /// Determines if the ID property is valid.
        ///</summary>
        protected bool IsValidID(uint id)
        {
            // Set the return value
            bool ret = true;

            // Determine if the value is less than the minimum value
            if ((id < 0) || (id > 4294967040))
            {
                // The valid range is 0 to 4294967040 inclusive.
                ret = false;
            }
            // Determine if the value is a multiple of the Multiple Of value.
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                ret = false;
            }

            // return the value
            return ret;
        }

        /// <summary>
        /// Determines if the RmrLabel property is valid.
        ///</summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Set the return value
            bool ret = true;

            // Determine if the value is null
            if (rmrlabel == null)
            {
                // Null is invalid, while an empty string is valid.
                ret = false;
            }
            // Determine if the value is less than the minimum specified length
            else if (rmrlabel.Length < 0)
            {
                // A string length is never negative, so this branch never sets false.
                ret = false;
            }
            // Determine if the value is greater than the maximum specified length
            else if (rmrlabel.Length > 255)
            {
                // At most 255 characters are accepted; 256 or more leaves the property unchanged.
                ret = false;
            }

            // return the value
            return ret;
        }

        /// <summary>
        /// Determines if the RmrType property is valid.
        ///</summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            // Set the return value
            bool ret = true;

            // Determine if the value is null
            if (rmrtype == null)
            {
                // Null is invalid, while an empty string is valid.
                ret = false;
            }
            // Determine if the value is less than the minimum specified length
            else if (rmrtype.Length < 0)
            {
                ret = false;
            }
            // Determine if the value is greater than the maximum specified length
            else if (rmrtype.Length > 255)
            {
                // At most 255 characters are accepted; a longer type is refused.
                ret = false;
            }

            // return the value
            return ret;
        }

        /// <summary>
        /// Occurs as notification of a property change
        ///</summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a property changes to notify interested parties
        ///</summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // If the PropertyChanged event is being listened to, send the notification
            if (PropertyChanged != null && _SendNotification)
            {
                // Handlers run synchronously on the thread that called the setter.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
