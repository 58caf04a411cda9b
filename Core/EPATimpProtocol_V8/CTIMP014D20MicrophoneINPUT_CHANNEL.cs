/*
 * Holds a record made of a byte channel number limited to 0–16, a uint ID and two strings, and
 * turns it into comma-separated config, group, macro and command-payload text, or reads the
 * channel number back from a payload. Each public setter clamps numeric input, runs the matching
 * IsValid check and stores into the private struct only when that check passes. It then raises
 * PropertyChanged if notifications are on. Both constructors go through SetDefaultValues, and the
 * copy constructor also goes through SetValues, so initial and copied values follow the same
 * setter rules. The static ParameterNumber, MaxParameterSize and PropertyID properties supply the
 * fixed numbers that the payload methods read.
 */
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014D20MicrophoneINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all four public properties; Equals and GetHashCode read it directly
        /// instead of going through the getters.
        /// </summary>
        private STIMP014D20MicrophoneINPUT_CHANNEL _TIMP014D20MicrophoneINPUT_CHANNEL;
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Starts true; SetSendNotification changes it, and both each setter and OnPropertyChanged
        /// check it before raising PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Sequential layout with one-byte packing; the fields are read and written only through
        /// this struct instance.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014D20MicrophoneINPUT_CHANNEL
        {
            public byte TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        public CTIMP014D20MicrophoneINPUT_CHANNEL()
        {
            // Puts non-null strings in place before any setter runs, since the struct's string
            // fields start as null.
            _TIMP014D20MicrophoneINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP014D20MicrophoneINPUT_CHANNEL.RmrType = string.Empty;
            // Runs every value through its public setter, so defaults get the same clamping and
            // validation as caller input.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies another instance field by field through the setters. A null argument throws when
        /// SetValues reads its first property.
        /// </summary>
        public CTIMP014D20MicrophoneINPUT_CHANNEL(CTIMP014D20MicrophoneINPUT_CHANNEL timp014d20microphoneinput_channel) : this()
        {
            SetValues(timp014d20microphoneinput_channel);
        }
        ~CTIMP014D20MicrophoneINPUT_CHANNEL()
        {
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = null;
        /// <summary>
        /// TIMP014D20 Microphone Input Channel
        /// </summary>
        public byte TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP014D20MicrophoneINPUT_CHANNEL.TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            set
            {
                // Clamping and validation only run when the value differs, but the notification
                // below fires even when the value is unchanged or was rejected.
                if (value != _TIMP014D20MicrophoneINPUT_CHANNEL.TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte timp014d20microphoneinput_channel_input_channel_number = value;
                    // Values above 16 are clamped to 16 rather than rejected; for example, 200 is
                    // stored as 16.
                    if (timp014d20microphoneinput_channel_input_channel_number > 16)
                    {
                        timp014d20microphoneinput_channel_input_channel_number = 16;
                    }
                    if (timp014d20microphoneinput_channel_input_channel_number < 0)
                    {
                        timp014d20microphoneinput_channel_input_channel_number = 0;
                    }
                    if (IsValidTIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(timp014d20microphoneinput_channel_input_channel_number) == true)
                    {
                        _TIMP014D20MicrophoneINPUT_CHANNEL.TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014d20microphoneinput_channel_input_channel_number;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }
        }
        /// <summary>
        /// TIMP014D20 Microphone Input Channel
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014D20MicrophoneINPUT_CHANNEL.ID;
            }
            set
            {
                if (value != _TIMP014D20MicrophoneINPUT_CHANNEL.ID)
                {
                    uint id = value;
                    // The ID is clamped at 4294967040, so 4294967295 is stored as 4294967040.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    if (IsValidID(id) == true)
                    {
                        _TIMP014D20MicrophoneINPUT_CHANNEL.ID = id;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// TIMP014D20 Microphone Input Channel
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014D20MicrophoneINPUT_CHANNEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP014D20MicrophoneINPUT_CHANNEL.RmrLabel)
                {
                    string rmrlabel = value;
                    // An invalid string is not shortened or replaced; the old value stays. For
                    // example, a 300-character label leaves RmrLabel as it was.
                    if (IsValidRmrLabel(rmrlabel) == true)
                    {
                        _TIMP014D20MicrophoneINPUT_CHANNEL.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// TIMP014D20 Microphone Input Channel
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014D20MicrophoneINPUT_CHANNEL.RmrType;
            }
            set
            {
                if (value != _TIMP014D20MicrophoneINPUT_CHANNEL.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype) == true)
                    {
                        _TIMP014D20MicrophoneINPUT_CHANNEL.RmrType = rmrtype;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// The values 1 and 6 returned here are the only nonzero ParameterNumber and
        /// MaxParameterSize in the class; GetEPAMacroString, GetEPAPayloadLength and the payload
        /// methods use this property's parameter.
        /// </summary>
        public static uint TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {

                return 1;
            }
        }
        public static uint TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {

                return 6;
            }
        }
        public static uint TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {

                return 2098;
            }
        }
        /// <summary>
        /// The ID and both strings report 0 for parameter number and size, so they add nothing to
        /// the payload length.
        /// </summary>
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
        /// Virtual, so a derived override changes what both constructors set. Each assignment may
        /// raise PropertyChanged if a handler is already attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Reads through the source's getters and writes through this object's setters, so values
        /// beyond this object's limits get clamped or dropped.
        /// </summary>
        public void SetValues(CTIMP014D20MicrophoneINPUT_CHANNEL timp014d20microphoneinput_channel)
        {

            TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014d20microphoneinput_channel.TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp014d20microphoneinput_channel.ID;
            RmrLabel = timp014d20microphoneinput_channel.RmrLabel;
            RmrType = timp014d20microphoneinput_channel.RmrType;
        }
        public override bool Equals(object other)
        {
            // Compares the raw struct fields, with ordinal string equality on the two strings; any
            // non-instance or null argument gives false.
            return ((other is CTIMP014D20MicrophoneINPUT_CHANNEL) && (_TIMP014D20MicrophoneINPUT_CHANNEL.TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP014D20MicrophoneINPUT_CHANNEL)other)._TIMP014D20MicrophoneINPUT_CHANNEL.TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) && (_TIMP014D20MicrophoneINPUT_CHANNEL.ID == ((CTIMP014D20MicrophoneINPUT_CHANNEL)other)._TIMP014D20MicrophoneINPUT_CHANNEL.ID) && (_TIMP014D20MicrophoneINPUT_CHANNEL.RmrLabel == ((CTIMP014D20MicrophoneINPUT_CHANNEL)other)._TIMP014D20MicrophoneINPUT_CHANNEL.RmrLabel) && (_TIMP014D20MicrophoneINPUT_CHANNEL.RmrType == ((CTIMP014D20MicrophoneINPUT_CHANNEL)other)._TIMP014D20MicrophoneINPUT_CHANNEL.RmrType));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                // Combines the fields in order with seed 17 and multiplier 31. For a channel
                // number of 3, this step gives 17*31+3 = 530, because a byte's hash is its own
                // value.
                hash = hash * 31 + _TIMP014D20MicrophoneINPUT_CHANNEL.TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.GetHashCode();
                hash = hash * 31 + _TIMP014D20MicrophoneINPUT_CHANNEL.ID.GetHashCode();
                // Cannot throw, because the setters and the constructor keep both strings
                // non-null.
                hash = hash * 31 + _TIMP014D20MicrophoneINPUT_CHANNEL.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014D20MicrophoneINPUT_CHANNEL.RmrType.GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            // Returns true as soon as one field passes its check, and returns false only when all
            // four fail.
            if ((IsValidTIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP014D20MicrophoneINPUT_CHANNEL.TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) == true))
            {
                return true;
            }
            if ((IsValidID(_TIMP014D20MicrophoneINPUT_CHANNEL.ID) == true))
            {
                return true;
            }
            if ((IsValidRmrLabel(_TIMP014D20MicrophoneINPUT_CHANNEL.RmrLabel) == true))
            {
                return true;
            }
            if ((IsValidRmrType(_TIMP014D20MicrophoneINPUT_CHANNEL.RmrType) == true))
            {
                return true;
            }
            return false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "2,{ID},". With ID 7 and channel 3, the overload below appends "2,7,2,1,3"
            // plus CRLF.
            string configBeginning = string.Format("{0},{1},", 2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends instead of overwriting, so callers can build up several lines in one string.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString; for example, ID 7 gives "2,7".
            configString = string.Format("{0},{1}", 2, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any other sub-block or parameter pair returns an empty string.
            macrostring = string.Empty;
            string tmp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 2 with parameter 1 produces output; for example, prefix "M" with
            // channel 5 gives "M,5".
            if (subBlockNumber == 2 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 6 + 0, so payloadLength is always "6".
            uint length = TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends instead of overwriting. The third argument is the channel number's decimal
            // digit count, which is 2 for 16 and 1 for 3.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int ptrPayload = 0;
            // Reads from the start of the payload with a field size of 6. The result goes through
            // the setter, so a value of 17–255 ends up as 16. Convert.ToByte throws on a value
            // that does not fit a byte.
            TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptrPayload, TIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }
        public virtual void SetSendNotification(bool send = true)
        {
            // Passing false silences every setter and OnPropertyChanged until true is passed
            // again; values still change while it is off.
            _SendNotification = send;
        }
        protected bool IsValidTIMP014D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp014d20microphoneinput_channel_input_channel_number)
        {
            bool isValid = true;
            // The range check on 0–16 decides the result; the setter relies on this after
            // clamping.
            if ((timp014d20microphoneinput_channel_input_channel_number < 0) || (timp014d20microphoneinput_channel_input_channel_number > 16))
            {
                isValid = false;
            }
            else if (timp014d20microphoneinput_channel_input_channel_number % 1 != 0 && (timp014d20microphoneinput_channel_input_channel_number != 16))
            {
                isValid = false;
            }
            return isValid;


        }
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // The bounds are 0 to 4294967040, the same limits the ID setter clamps to.
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if (id % 1 != 0 && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;


        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Rejects null and any string longer than 255 characters; the empty string passes.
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

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so callers other than the setters are silenced too;
            // with no subscriber, nothing is raised.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
