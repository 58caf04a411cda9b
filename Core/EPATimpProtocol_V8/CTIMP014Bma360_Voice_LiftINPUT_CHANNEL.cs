/*
 * Holds one voice-lift input channel record in a private struct behind notifying properties, and
 * writes it out as EPA config, macro and payload text. Each property setter clamps a numeric
 * value, checks it with its IsValid helper, stores it, and then raises PropertyChanged if
 * notifications are on. Construction sets the strings to empty and applies defaults through those
 * same setters. The copy constructor then copies another instance one field at a time. The input
 * channel number is the only field written to macro and command payload text, and config text also
 * carries ID; the two strings are used only in equality, hashing and validation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Linq;
using PelreTix;
 
namespace EPATimpProtocol_V8
{
    public class CTIMP014Bma360_Voice_LiftINPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all four values, laid out in sequence with one-byte packing. In a
        /// fresh struct the string fields start out null, which is why the constructor assigns
        /// them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014Bma360_Voice_LiftINPUT_CHANNEL
        {
            /// <summary>
            /// Input Channel Number
            /// </summary>
            public byte TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;   // MinValue: 0      MaxValue: 16     Step: 1

            public uint ID;

            /// <summary>
            /// Rmr Label
            /// </summary>
            public string RmrLabel;   // MaximumLength: 255   MinimumLength: 0  

            /// <summary>
            /// Rmr Type
            /// </summary>
            public string RmrType;   // MaximumLength: 255   MinimumLength: 0  
        };

        /// <summary>
        /// The single struct instance that every property reads and writes; Equals and GetHashCode
        /// read it directly rather than through the properties.
        /// </summary>
        private STIMP014Bma360_Voice_LiftINPUT_CHANNEL _TIMP014Bma360_Voice_LiftINPUT_CHANNEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked in each setter and again in OnPropertyChanged. While it is false, setters still
        /// store values but raise no event.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP014Bma360_Voice_LiftINPUT_CHANNEL()
        {
            // Setting empty strings before SetDefaultValues means the struct never holds null
            // strings once construction has finished.
            _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first and then copies the source's values. No handler can
        /// be attached yet, so the copy raises no events.
        /// </summary>
        public CTIMP014Bma360_Voice_LiftINPUT_CHANNEL(CTIMP014Bma360_Voice_LiftINPUT_CHANNEL timp014bma360_voice_liftinput_channel)
            :
            this()
        {
            // Each value goes through the public setters, so it is clamped and checked again. A
            // null argument throws NullReferenceException here.
            SetValues(timp014bma360_voice_liftinput_channel);
        }
        ~CTIMP014Bma360_Voice_LiftINPUT_CHANNEL()
        {
        }

        /// <summary>
        /// Input Channel Number - This parameter contains the Supervised Input Channel Number
        /// <para />MinValue: 0      MaxValue: 16     Step: 1
        /// </summary>
        public byte TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
            set
            {
                // Only a value that differs is clamped and stored. The notification below fires
                // even when the value is unchanged.
                if (value != _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte newValue = value;
                    // An out-of-range value is clamped, not rejected: setting 20 stores 16, while
                    // setting 5 stores 5.
                    if (newValue > 16) newValue = 16;
                    if (newValue < 0) newValue = 0;

                    if (IsValidTIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(newValue))
                        _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newValue;
                    
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
            }
        }

        public uint ID
        {
            get { return _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.ID)
                {
                    uint newValue = value;
                    // Values above the cap are clamped to it, so setting uint.MaxValue stores
                    // 4294967040.
                    if (newValue > 4294967040) newValue = 4294967040;
                    if (newValue < 0) newValue = 0;
                    if (IsValidID(newValue))
                        _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.ID = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel; }
            set
            {
                if (value != _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel)
                {
                    string newValue = value;
                     
                    // A null string, or one longer than 255 characters, is ignored and the old
                    // value is kept; the notification is still raised.
                    if (IsValidRmrLabel(newValue))
                        _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrType)
                {
                    string newValue = value;
                     
                    // Same rule as RmrLabel: a null string or one over 255 characters leaves the
                    // stored value as it was.
                    if (IsValidRmrType(newValue))
                        _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrType = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }


        /// <summary>
        /// Parameter number 1 and maximum size 6 are the values GetEPAMacroString matches and the
        /// payload methods use for length and encoding.
        /// </summary>
        static public uint TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
        static public uint TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
        static public uint TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 4270; } }

        /// <summary>
        /// ID's maximum size of zero means it adds nothing to the reported payload length.
        /// </summary>
        static public uint ID_ParameterNumber { get { return 0; } }
        static public uint ID_MaxParameterSize { get { return 0; } }
        static public uint ID_PropertyID { get { return 5480; } }

        static public uint RmrLabel_ParameterNumber { get { return 0; } }
        static public uint RmrLabel_MaxParameterSize { get { return 0; } }
        static public uint RmrLabel_PropertyID { get { return 65538; } }

        static public uint RmrType_ParameterNumber { get { return 0; } }
        static public uint RmrType_MaxParameterSize { get { return 0; } }
        static public uint RmrType_PropertyID { get { return 65539; } }


        /// <summary>
        /// SetDefaultValues Method sets properties to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assigned through the setters, so clamping, validation and notifications all apply.
            // On a new object the numeric values are already 0, so nothing changes, but events are
            // still raised.
            TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// SetValues Method assigns the given values to the class properties
        /// </summary>
        /// <param name="timp014bma360_voice_liftinput_channel">Voice Lift Input Channel, CTIMP014Bma360_Voice_LiftINPUT_CHANNEL class</param>
        public void SetValues(CTIMP014Bma360_Voice_LiftINPUT_CHANNEL timp014bma360_voice_liftinput_channel)
        {
            TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014bma360_voice_liftinput_channel.TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp014bma360_voice_liftinput_channel.ID;
            RmrLabel = timp014bma360_voice_liftinput_channel.RmrLabel;
            RmrType = timp014bma360_voice_liftinput_channel.RmrType;
        }

        /// <summary>
        /// Method for comparing objects of same type.
        /// </summary>
        /// <param name="other">Instance to compare.</param>
        /// <returns>The bool</returns>
        public override bool Equals(Object other)
        {
            // Compares all four stored fields, with strings compared by ==. A null argument or any
            // other type returns false.
            return other is CTIMP014Bma360_Voice_LiftINPUT_CHANNEL && this._TIMP014Bma360_Voice_LiftINPUT_CHANNEL.TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP014Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP014Bma360_Voice_LiftINPUT_CHANNEL.TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER && this._TIMP014Bma360_Voice_LiftINPUT_CHANNEL.ID == ((CTIMP014Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP014Bma360_Voice_LiftINPUT_CHANNEL.ID && this._TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel == ((CTIMP014Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel && this._TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrType == ((CTIMP014Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrType;
            
        }
        
        public override int GetHashCode()
        {
            // Unchecked lets the multiply-add wrap around on overflow instead of throwing. A null
            // string contributes 0. The same fields as Equals are hashed, so equal objects give
            // equal hashes.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.GetHashCode();
                hash = hash * 31 + _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.ID.GetHashCode();
                hash = hash * 31 + (_TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel != null ? _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel.GetHashCode() : 0);
                hash = hash * 31 + (_TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrType != null ? _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrType.GetHashCode() : 0);
                return hash;
            }
        }

        virtual public bool IsValid()
        {
            return
                IsValidTIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP014Bma360_Voice_LiftINPUT_CHANNEL.TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                IsValidID(_TIMP014Bma360_Voice_LiftINPUT_CHANNEL.ID) ||
                IsValidRmrLabel(_TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel) ||
                IsValidRmrType(_TIMP014Bma360_Voice_LiftINPUT_CHANNEL.RmrType);
        }

        virtual public void GetEPAConfigString(ref string configString)
        {
            // Example: ID 7 and channel 3 give the prefix "4,7,", and the overload below then
            // appends "4,7,4,1,3\r\n".
            string configBeginning = string.Format("{0},{1},", (UInt16)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so a caller can build up lines from several objects in
            // one string.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)1, TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString completely, for example with
            // "4,7" when ID is 7.
            configString = string.Format("{0},{1}", (UInt16)4, ID);
        }

        virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // Only sub-block 4, parameter 1 is mapped: prefix "P" with channel 3 gives "P,3". Any
            // other pair leaves the string empty.
            if (subBlockNumber == 4 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
                return;
            }
        }

        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadlength = 0;
            // The sizes 6 and 0 add to 6, so the reported length is "6".
            payloadlength += TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize;
            payloadlength += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadlength);
        }

        virtual public void GetEPACommandPayload(ref string payload)
        {
            // Passes the channel value, its maximum size of 6 and its count of decimal digits (2
            // for 16) to C1Packet, then appends the result.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        virtual public void SetEPACommandPayload(string payload)
        {
            int startPosition = 0;
            // Reads from position 0 with a maximum size of 6. A value outside the byte range makes
            // Convert.ToByte throw. Otherwise the setter clamps anything above 16 down to 16.
            TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Without an argument this turns notifications back on.
        /// </summary>
        virtual public void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Skips raising the event when no handler is attached, and also whenever notifications
            // are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        protected bool IsValidTIMP014Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp014bma360_voice_liftinput_channel_input_channel_number)
        {
            bool ret = true;

            // Accepts 0 through 16 inclusive; the setter has already clamped to this range, so a
            // value it passes in always meets this check.
            if ((timp014bma360_voice_liftinput_channel_input_channel_number < 0) || (timp014bma360_voice_liftinput_channel_input_channel_number > 16))
            {
                ret = false;
            }
            else if ((timp014bma360_voice_liftinput_channel_input_channel_number % 1) != 0 && (timp014bma360_voice_liftinput_channel_input_channel_number != 16))
            {
                ret = false;
            }

            return ret;
        }

        protected bool IsValidID(uint id)
        {
            bool ret = true;

            // Accepts values from 0 up to the same cap the ID setter clamps to.
            if ((id < 0) || (id > 4294967040))
            {
                ret = false;
            }
            else if ((id % 1) != 0 && (id != 4294967040))
            {
                ret = false;
            }

            return ret;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            // An empty string passes, so the defaults set in the constructor count as valid.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            // Same length rule as IsValidRmrLabel: zero to 255 characters, and null is rejected.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                ret = false;
            }
            return ret;
        }
    }
}
