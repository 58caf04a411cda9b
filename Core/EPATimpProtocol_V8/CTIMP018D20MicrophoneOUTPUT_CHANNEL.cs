/*
 * Holds a byte-sized output channel number plus ID, RmrLabel and RmrType in one private struct.
 * Each is exposed through a property whose setter checks a value, stores it only if it passes, and
 * then raises PropertyChanged while notifications are on. Static properties give each field's
 * parameter number, maximum size and property ID; ID, RmrLabel and RmrType use the same property
 * IDs as the notification class above. The channel number is the only value sent. Config and macro
 * text tag it with sub-block 3 and parameter 1, and the command payload is built and read with
 * C1Packet conversions using a size of 6.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    public class CTIMP018D20MicrophoneOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        //Constructor
        public CTIMP018D20MicrophoneOUTPUT_CHANNEL()
        {
            //Initialize Strings to String.Empty
            _TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrLabel = string.Empty; 
            _TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrType = string.Empty; 


            // Defaults run through the setters. The strings were preset to empty, so assigning ""
            // again is skipped, and the byte and ID already hold 0 from the struct's default.
            SetDefaultValues();
        }

        // Construct with initial values
        public CTIMP018D20MicrophoneOUTPUT_CHANNEL(CTIMP018D20MicrophoneOUTPUT_CHANNEL timp018d20microphoneoutput_channel) : this ()
        {
            // this() applies the defaults first, then SetValues overwrites them. A null argument
            // throws NullReferenceException.
            SetValues(timp018d20microphoneoutput_channel);
        }

        // Destructor
        ~CTIMP018D20MicrophoneOUTPUT_CHANNEL()
        {
        }

        public byte TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP018D20MicrophoneOUTPUT_CHANNEL.TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            }

            set
            {
                // Only a differing value is processed and stored if its check passes. The
                // notification below is raised whether or not anything changed.
                if(value != _TIMP018D20MicrophoneOUTPUT_CHANNEL.TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte newValue = value;
                    if(newValue > (0))
                    {
                        newValue = 0;
                    }
                    if( newValue < (0))
                    {
                        newValue = 0;
                    }
                    if(IsValidTIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(newValue))
                    {
                        _TIMP018D20MicrophoneOUTPUT_CHANNEL.TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = newValue;
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP018D20MicrophoneOUTPUT_CHANNEL.ID;
            }

            set
            {
                if(value != _TIMP018D20MicrophoneOUTPUT_CHANNEL.ID)
                {
                    uint newValue = value;
                    // Clamped rather than rejected: 0xFFFFFFF0 becomes 0xFFFFFF00 before the
                    // check.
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
                        _TIMP018D20MicrophoneOUTPUT_CHANNEL.ID = newValue;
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
                return _TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrLabel;
            }

            set
            {
                if(value != _TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrLabel)
                {
                    string newValue = value;
                    if(IsValidRmrLabel(newValue))
                    {
                        _TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrLabel = newValue;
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
                return _TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrType;
            }

            set
            {
                if(value != _TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrType)
                {
                    string newValue = value;
                    if(IsValidRmrType(newValue))
                    {
                        _TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrType = newValue;
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public static uint TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                // Six is the only nonzero size here. It is passed to C1Packet in both payload
                // directions, and it makes GetEPAPayloadLength report "6".
                return 6;
            }
        }

        public static uint TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 2179;
            }
        }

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
                // The ID, RmrLabel and RmrType property IDs repeat the values used by the
                // notification class.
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

        public virtual void SetDefaultValues()
        {
            TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER =  0;

            ID =  0;

            RmrLabel = ""; 

            RmrType = ""; 
        }

        /// <summary>
        /// Copies in declaration order through the setters, rerunning each check and raising one
        /// PropertyChanged per field while notifications are on.
        /// </summary>
        public void SetValues(CTIMP018D20MicrophoneOUTPUT_CHANNEL timp018d20microphoneoutput_channel)
        {
            TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp018d20microphoneoutput_channel.TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;

            ID = timp018d20microphoneoutput_channel.ID;
            RmrLabel = timp018d20microphoneoutput_channel.RmrLabel;
            RmrType = timp018d20microphoneoutput_channel.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the four struct fields directly. Strings compare by content, so distinct
            // instances with the same values are equal.
            return other is CTIMP018D20MicrophoneOUTPUT_CHANNEL && _TIMP018D20MicrophoneOUTPUT_CHANNEL.TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP018D20MicrophoneOUTPUT_CHANNEL)other)._TIMP018D20MicrophoneOUTPUT_CHANNEL.TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && _TIMP018D20MicrophoneOUTPUT_CHANNEL.ID == ((CTIMP018D20MicrophoneOUTPUT_CHANNEL)other)._TIMP018D20MicrophoneOUTPUT_CHANNEL.ID && _TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrLabel == ((CTIMP018D20MicrophoneOUTPUT_CHANNEL)other)._TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrLabel && _TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrType == ((CTIMP018D20MicrophoneOUTPUT_CHANNEL)other)._TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Is it the correct type?
        public virtual bool IsValid()
        {
            return IsValidTIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP018D20MicrophoneOUTPUT_CHANNEL.TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) || IsValidID(_TIMP018D20MicrophoneOUTPUT_CHANNEL.ID) || IsValidRmrLabel(_TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrLabel) || IsValidRmrType(_TIMP018D20MicrophoneOUTPUT_CHANNEL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 12 the prefix is "3,12,", and the row written below is 3,12,3,1 followed by
            // a comma, the channel number and CRLF.
            string beginning = string.Format("{0},{1},", 3, ID);
            GetEPAConfigString(beginning, ref configString);
        }
 
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends a single row and never clears configString, so repeated calls accumulate
            // rows.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends; ID 12 gives "3,12".
            configString = string.Format("{0},{1}", 3, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any pair other than sub-block 3 with parameter 1 returns an empty
            // string. A match gives the prefix, a comma and the channel number.
            macrostring = string.Empty;
            string result = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if((subBlockNumber == 3) && (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 6 plus 0 gives the string "6". RmrLabel and RmrType sizes are not added.
            uint iPayloadLength = TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", iPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the byte, its maximum size 6, and the digit count of its decimal form. For a
            // value of 0 the count is 1.
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at offset 0 of payload. ConvertStringToNumber receives beginPos by
            // reference along with the maximum size 6. Its result goes through Convert.ToByte,
            // which throws OverflowException above 255, and then through the setter and its check.
            int beginPos = 0;
            TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER =  System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginPos, TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }
        // Flag for sending notifications, TRUE by default
        public virtual void SetSendNotification(bool send = true)
        {
            // Passing false stops all four setters from raising PropertyChanged until the flag is
            // restored.
            _SendNotification = send;
        }

        // Valid Methods
        protected bool IsValidTIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp018d20microphoneoutput_channel_output_channel_number)
        {
            bool isvalid = true;
            if(timp018d20microphoneoutput_channel_output_channel_number < (0) || timp018d20microphoneoutput_channel_output_channel_number > (0))
            {
                isvalid = false;
            }
            else if((timp018d20microphoneoutput_channel_output_channel_number % 1) != 0)
            {
                if (timp018d20microphoneoutput_channel_output_channel_number != 0)
                {
                    isvalid = false;
                }
            }
            
            return isvalid;
        }

        protected bool IsValidID(uint id)
        {
            bool isvalid = true;
            // Rejects IDs above 0xFFFFFF00, matching the bound the ID setter clamps to.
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

            // Null and strings over 255 characters fail; empty up to 255 characters pass.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }


        // Structure for all values
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
        struct STIMP018D20MicrophoneOUTPUT_CHANNEL
        {
            /// <summary>
            /// The layout attribute only affects marshaling. This private field is accessed in
            /// place by the properties.
            /// </summary>
            public byte TIMP018D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The one backing store read and written by every property and compared by Equals.
        /// </summary>
        private STIMP018D20MicrophoneOUTPUT_CHANNEL _TIMP018D20MicrophoneOUTPUT_CHANNEL;

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is rechecked here, so derived classes calling this also respect
            // SetSendNotification. Nothing is raised without a handler.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Initialized before the constructor body runs, so notifications are on while the defaults
        /// are applied.
        /// </summary>
        protected bool _SendNotification = true;

    }
}
