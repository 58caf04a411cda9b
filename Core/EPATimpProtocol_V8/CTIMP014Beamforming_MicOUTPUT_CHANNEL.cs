/*
 * Holds one output-channel setting for a beamforming microphone block, with an ID and two
 * free-text fields, and renders the setting as comma-separated EPA text. Every setter clamps the
 * incoming value, checks it with the matching IsValid helper, and stores it in the private struct.
 * Each setter then raises PropertyChanged unless SetSendNotification(false) has been called. The
 * config, group, macro and payload methods read the stored channel number and ID to build strings.
 * SetEPACommandPayload parses a payload back through the channel setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014Beamforming_MicOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with one-byte packing fixes the member order and leaves no padding
        /// between the byte and the uint.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014Beamforming_MicOUTPUT_CHANNEL
        {
            public byte TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Because this is a struct held in a field, assignments such as
        /// _TIMP014Beamforming_MicOUTPUT_CHANNEL.ID = newValue change the stored value directly;
        /// writing to a local copy instead would leave the object unchanged.
        /// </summary>
        private STIMP014Beamforming_MicOUTPUT_CHANNEL _TIMP014Beamforming_MicOUTPUT_CHANNEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked by every setter and again inside OnPropertyChanged; changed only through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP014Beamforming_MicOUTPUT_CHANNEL()
        {
            // A new struct starts with null strings, so both text members are set to empty first.
            // No handler can be attached yet, so the defaults applied next raise no events.
            _TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP014Beamforming_MicOUTPUT_CHANNEL(CTIMP014Beamforming_MicOUTPUT_CHANNEL timp014beamforming_micoutput_channel)
            : this()
        {
            // Builds defaults first, then passes each value of the source through the setters, so
            // the copy is clamped and validated again. A null argument throws
            // NullReferenceException when its first property is read.
            SetValues(timp014beamforming_micoutput_channel);
        }

        ~CTIMP014Beamforming_MicOUTPUT_CHANNEL()
        {
        }

        public byte TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get 
            { 
                return _TIMP014Beamforming_MicOUTPUT_CHANNEL.TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            }
            set 
            {
                // Only a value that differs from the stored one is clamped and validated. The
                // event below fires even when the value is unchanged or rejected.
                if (value != _TIMP014Beamforming_MicOUTPUT_CHANNEL.TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte newValue = value;
                    // Values above 16 are capped, so assigning 200 stores 16. Every byte from 0 to
                    // 16 then passes the validity check.
                    if (newValue > 16)
                    {
                        newValue = 16;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidTIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(newValue))
                    {
                        _TIMP014Beamforming_MicOUTPUT_CHANNEL.TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        }

        public uint ID
        {
            get 
            { 
                return _TIMP014Beamforming_MicOUTPUT_CHANNEL.ID;
            }
            set 
            {
                if (value != _TIMP014Beamforming_MicOUTPUT_CHANNEL.ID)
                {
                    uint newValue = value;
                    // IDs above 4294967040 are capped to that number, so assigning uint.MaxValue
                    // stores 4294967040.
                    if (newValue > 4294967040)
                    {
                        newValue = 4294967040;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidID(newValue))
                    {
                        _TIMP014Beamforming_MicOUTPUT_CHANNEL.ID = newValue;
                    }
                }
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
                return _TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrLabel;
            }
            set 
            {
                if (value != _TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrLabel)
                {
                    string newValue = value;

                    // A null label, or one longer than 255 characters, fails the check and the old
                    // label stays; the change event still fires.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrLabel = newValue;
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
                return _TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrType;
            }
            set 
            {
                if (value != _TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue))
                    {
                        _TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The channel number is parameter 1 with a maximum size of 6, and the payload methods use
        /// both values. ID, RmrLabel and RmrType report 0 for both, so they add nothing to the
        /// payload length.
        /// </summary>
        public static uint TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 1457;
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
        /// Assigns through the setters, so an attached handler with notifications on would receive
        /// one event per property.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies in the order channel, ID, label, type through the setters, and each assignment
        /// may raise its own event.
        /// </summary>
        public void SetValues(CTIMP014Beamforming_MicOUTPUT_CHANNEL timp014beamforming_micoutput_channel)
        {
            TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014beamforming_micoutput_channel.TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp014beamforming_micoutput_channel.ID;
            RmrLabel = timp014beamforming_micoutput_channel.RmrLabel;
            RmrType = timp014beamforming_micoutput_channel.RmrType;
        }

        /// <summary>
        /// Compares the stored struct members directly rather than going through the properties.
        /// Strings compare by content, and null or any other type yields false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool areequal = (other is CTIMP014Beamforming_MicOUTPUT_CHANNEL)
                    && (_TIMP014Beamforming_MicOUTPUT_CHANNEL.TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP014Beamforming_MicOUTPUT_CHANNEL)other)._TIMP014Beamforming_MicOUTPUT_CHANNEL.TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                            && (_TIMP014Beamforming_MicOUTPUT_CHANNEL.ID == ((CTIMP014Beamforming_MicOUTPUT_CHANNEL)other)._TIMP014Beamforming_MicOUTPUT_CHANNEL.ID)
                            && (_TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrLabel == ((CTIMP014Beamforming_MicOUTPUT_CHANNEL)other)._TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrLabel)
                            && (_TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrType == ((CTIMP014Beamforming_MicOUTPUT_CHANNEL)other)._TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrType);
            return areequal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP014Beamforming_MicOUTPUT_CHANNEL.TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                    || IsValidID(_TIMP014Beamforming_MicOUTPUT_CHANNEL.ID)
                    || IsValidRmrLabel(_TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrLabel)
                    || IsValidRmrType(_TIMP014Beamforming_MicOUTPUT_CHANNEL.RmrType);
        }

        /// <summary>
        /// Builds the prefix from block number 9 and the ID. With ID 5 and channel 3, the line
        /// appended is "9,5,9,1,3" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so a caller can gather several lines into one string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, _TIMP014Beamforming_MicOUTPUT_CHANNEL.TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Unlike the config methods, this overwrites configString, for example with "9,5" for ID
        /// 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)9, ID);
        }

        /// <summary>
        /// Only sub-block 9 with parameter 1 produces output. With prefix "M" and channel 4 the
        /// result is "M,4"; any other pair leaves an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber,uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string empty = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 9
                && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, _TIMP014Beamforming_MicOUTPUT_CHANNEL.TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
            }
        }

        /// <summary>
        /// Adds the maximum sizes of the channel number and the ID, 6 + 0, so the result is "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_Length = TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_Length);
        }

        /// <summary>
        /// Passes C1Packet the channel number, its maximum size of 6 and the digit count of its
        /// decimal text (channel 12 gives 2), then appends the result to payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Reads from the start of payload with a maximum size of 6. The converted byte then goes
        /// through the setter, so 20 becomes 16.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int iterator = 0;
            TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iterator, TIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// The flag is per instance and stays off for every property until this is called again
        /// with true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 16, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp014beamforming_micoutput_channel_output_channel_number)
        {
            bool isValid = true;

            if (timp014beamforming_micoutput_channel_output_channel_number < 0 || timp014beamforming_micoutput_channel_output_channel_number > 16)
            {
                isValid = false;
            }
            else if ((timp014beamforming_micoutput_channel_output_channel_number % 1) != 0 && timp014beamforming_micoutput_channel_output_channel_number != 16)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts any ID up to 4294967040, the same cap the setter applies.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and anything longer than 255 characters; the empty string is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. Since setters
        /// test the flag too, turning it off suppresses every event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
