/*
 * Holds one output-channel setting, a byte from 0 to 16, together with an ID and two free-text
 * strings, and writes that setting into comma-separated config, macro and payload strings for
 * sub-block 10, parameter 1. All values live in one private struct. Numeric setters clamp the
 * incoming value, every setter validates it and stores it only if it passes, and each assignment
 * then raises PropertyChanged unless notifications are switched off. Both constructors load
 * defaults first, so a copy starts from defaults and then passes each source value through the
 * same setters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The layout attribute only governs marshalling: fields in declaration order, packed on
        /// one-byte boundaries.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013CT_Beamforming_MicOUTPUT_CHANNEL
        {
            /// <summary>
            /// Output channel number, kept between 0 and 16 by its property setter.
            /// </summary>
            public Byte TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            /// <summary>
            /// Written as the second field of config and group strings; its setter caps it at
            /// 0xFFFFFF00.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Starts null in a fresh struct, which is why the constructor sets both strings to
            /// empty before any setter compares against them.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// Single backing store for all four properties; Equals reads its fields directly rather
        /// than through the getters.
        /// </summary>
        private STIMP013CT_Beamforming_MicOUTPUT_CHANNEL _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Setters and OnPropertyChanged both check this flag, so SetSendNotification(false)
        /// silences every property until it is set true again.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL()
        {
            // Setting the strings to empty first means the setters called from SetDefaultValues
            // compare against "" rather than null.
            _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel = String.Empty;
            _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrType = String.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// this() loads defaults first, then SetValues pushes each source value through the
        /// setters, so the copy is clamped and validated like any other assignment; a null source
        /// throws when SetValues reads its first property.
        /// </summary>
        public CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL(CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL timp013ct_beamforming_micoutput_channel)
            : this()
        {
            SetValues(timp013ct_beamforming_micoutput_channel);
        }

        ~CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL()
        {
        }

        /// <summary>
        /// Setting 20 stores 16 and setting 5 stores 5; assigning the current value stores nothing
        /// but still raises the notification.
        /// </summary>
        public Byte TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            }

            set
            {
                // Only a different value goes through clamping and validation; an equal value
                // falls straight through to the notification below.
                if (value != _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    var newValue = value;
                    // Values above 16 are cut to 16, e.g. 0xFF becomes 0x10, so the validator
                    // below sees an in-range byte.
                    if (newValue > 0x10)
                    {
                        newValue = 0x10;
                    }

                    if (newValue < 0x0)
                    {
                        newValue = 0x0;
                    }

                    // A value failing the validator is dropped and the old value stays.
                    if (IsValidTIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(newValue))
                    {
                        _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = newValue;
                    }

                }

                // Runs whether or not the value changed or was accepted, so listeners hear about
                // every assignment while notifications are on.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.ID;
            }

            set
            {
                if (value != _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.ID)
                {
                    var newValue = value;
                    // Anything above 0xFFFFFF00 (4294967040) is cut down to it, e.g. 0xFFFFFFFF
                    // stores 0xFFFFFF00.
                    if (newValue > 0xFFFFFF00)
                    {
                        newValue = 0xFFFFFF00;
                    }

                    if (newValue < 0x0)
                    {
                        newValue = 0x0;
                    }

                    if (IsValidID(newValue))
                    {
                        _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.ID = newValue;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Free-text label with no clamping, only the length check in IsValidRmrLabel.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel;
            }

            set
            {
                if (value != _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel)
                {
                    var newValue = value;
                    // A null value or one over 255 characters is rejected here and the previous
                    // label is kept; the notification below still fires.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel = newValue;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Follows the same rules as RmrLabel, checked by IsValidRmrType.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrType;
            }

            set
            {
                if (value != _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrType)
                {
                    var newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrType = newValue;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter number 1 is the value written literally as the parameter field in config
        /// strings and matched in GetEPAMacroString.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Size passed to C1Packet when encoding and decoding the channel number; it is also the
        /// whole payload length, since the ID size is 0.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 3080;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 and size 0; for ID this means it
        /// adds nothing to the payload length.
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
        /// Resets through the setters, so each reset raises a notification while they are on; the
        /// numbers go to 0 and the strings to empty.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so source
        /// values are re-clamped and re-validated and each assignment notifies.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL timp013ct_beamforming_micoutput_channel)
        {
            TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp013ct_beamforming_micoutput_channel.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp013ct_beamforming_micoutput_channel.ID;
            RmrLabel = timp013ct_beamforming_micoutput_channel.RmrLabel;
            RmrType = timp013ct_beamforming_micoutput_channel.RmrType;
        }

        /// <summary>
        /// Equal only when all four stored fields match; strings compare by value through ==, and
        /// null or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL &&
                this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && 
                this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.ID == ((CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.ID && 
                this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel == ((CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel && 
                this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrType == ((CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true when at least one of the four validators passes, since the checks are
        /// joined with OR.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) || IsValidID(_TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.ID) || IsValidRmrLabel(_TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel) || IsValidRmrType(_TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 5 and channel 3 the overload below appends "10,5,10,1,3" followed by CR LF.
            string configBeginning = string.Format("{0},{1},", 10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers can collect several lines in one string:
        /// prefix, sub-block 10, parameter 1, channel number, then CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(@"{0}{1},{2},{3}" + "\r\n", configBeginning, 10, 1, TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Overwrites the string with just the sub-block and ID, e.g. "10,5" for ID 5, with no
        /// channel value and no line ending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format(@"{0},{1}", 10, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block and parameter pair other than 10 and 1 returns an
            // empty string.
            macrostring = string.Empty;
            var prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 10 && parameterNumber == 1)
            {
                // Prefix "M" and channel 3 give "M,3".
                macrostring = string.Format(@"{0},{1}", prefix, TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
            }
        }

        public virtual void GetEPAPayloadLength (ref string payloadLength)
        {
            // Sums the two size constants, 6 + 0, so the result is "6".
            var payloadLengthTemp = TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthTemp);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, the size 6 and the count of decimal digits in the value, e.g.
            // channel 12 gives a digit count of 2.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, (TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER).ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at index 0; ConvertStringToNumber takes the index by reference.
            int prefixIndex = 0;
            // Convert.ToByte throws if the parsed number does not fit in a byte; a value that fits
            // but exceeds 16 is then clamped to 16 by the setter.
            TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref prefixIndex, TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Called with no argument it turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts any byte from 0 to 16, e.g. 16 passes and 17 fails.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(Byte timp013ct_beamforming_micoutput_channel_output_channel_number)
        {
            bool isValid = true;

            // Verify value is within the range of 0 and 16
            var check_timp013ct_beamforming_micoutput_channel_output_channel_number = (timp013ct_beamforming_micoutput_channel_output_channel_number - 0) % 1;
            if ((timp013ct_beamforming_micoutput_channel_output_channel_number < 0) || (timp013ct_beamforming_micoutput_channel_output_channel_number > 16))
            {
                isValid = false;
            }
            else if ((check_timp013ct_beamforming_micoutput_channel_output_channel_number != 0) && timp013ct_beamforming_micoutput_channel_output_channel_number != 16)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts IDs up to 4294967040 (0xFFFFFF00), the same cap the ID setter applies, so a
        /// clamped value passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // Verify value is within the range of 0 - 4294967040
            var check_id = (id - 0) % 1;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((check_id != 0) && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Rejects null and any label longer than 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Verify length is within 0 and 255
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Verify length is within 0 and 255
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Raised by OnPropertyChanged with the property's name.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The null check skips raising when there are no subscribers; the flag is checked
            // again here, so calls from derived classes are silenced too.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
