/*
 * Holds one reference-gain value for a beamforming microphone block, kept between -12 and 12, with
 * an ID and two text fields, and renders it as EPA text. Setters clamp, validate and store into
 * the private struct, then raise PropertyChanged unless SetSendNotification(false) has been
 * called. The config, group and macro methods use block number 6 and parameter 1. The payload pair
 * writes and reads the gain through C1Packet with a maximum size of 8.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014Beamforming_MicREFGAIN : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014Beamforming_MicREFGAIN
        {
            public short TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// A struct held in a field, so the setters' member assignments change the stored value in
        /// place.
        /// </summary>
        private STIMP014Beamforming_MicREFGAIN _TIMP014Beamforming_MicREFGAIN;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        public CTIMP014Beamforming_MicREFGAIN()
        {
            // A new struct starts with null strings, so both text members are set to empty before
            // defaults are applied. No handler exists yet, so those defaults raise no events.
            _TIMP014Beamforming_MicREFGAIN.RmrLabel = string.Empty;
            _TIMP014Beamforming_MicREFGAIN.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP014Beamforming_MicREFGAIN(CTIMP014Beamforming_MicREFGAIN timp014beamforming_micrefgain)
            : this()
        {
            // Defaults first, then each source value goes through the setters and is clamped and
            // validated again. A null argument throws NullReferenceException.
            SetValues(timp014beamforming_micrefgain);
        }

        ~CTIMP014Beamforming_MicREFGAIN()
        {
        }

        public short TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN
        {
            get 
            { 
                return _TIMP014Beamforming_MicREFGAIN.TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN;
            }
            set 
            {
                // A differing value is clamped to the range -12 to 12 before validation, so 20
                // stores 12 and -30 stores -12. Any short in that range then passes.
                if (value != _TIMP014Beamforming_MicREFGAIN.TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN)
                {
                    short newValue = value;
                    if (newValue > 12)
                    {
                        newValue = 12;
                    }
                    if (newValue < -12)
                    {
                        newValue = -12;
                    }

                    if (IsValidTIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN(newValue))
                    {
                        _TIMP014Beamforming_MicREFGAIN.TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN = newValue;
                    }
                }
                // Fires on every assignment, including unchanged or rejected values.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN");
                }
            }
        }

        public uint ID
        {
            get 
            { 
                return _TIMP014Beamforming_MicREFGAIN.ID;
            }
            set 
            {
                if (value != _TIMP014Beamforming_MicREFGAIN.ID)
                {
                    uint newValue = value;
                    // IDs above 4294967040 are capped, so uint.MaxValue stores 4294967040.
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
                        _TIMP014Beamforming_MicREFGAIN.ID = newValue;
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
                return _TIMP014Beamforming_MicREFGAIN.RmrLabel;
            }
            set 
            {
                if (value != _TIMP014Beamforming_MicREFGAIN.RmrLabel)
                {
                    string newValue = value;

                    // A null label, or one over 255 characters, is ignored and the old label kept,
                    // but the event still fires.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP014Beamforming_MicREFGAIN.RmrLabel = newValue;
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
                return _TIMP014Beamforming_MicREFGAIN.RmrType;
            }
            set 
            {
                if (value != _TIMP014Beamforming_MicREFGAIN.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue))
                    {
                        _TIMP014Beamforming_MicREFGAIN.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The gain is parameter 1 with a maximum size of 8. ID and the text fields report 0, so
        /// only the gain counts toward the payload length.
        /// </summary>
        public static uint TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize
        {
            get
            {
                return 8;
            }
        }

        public static uint TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN_PropertyID
        {
            get
            {
                return 1441;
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
        /// Gain 0 lies inside the -12 to 12 range, so every default is accepted by the setters.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies gain, ID, label and type in that order through the setters, each possibly raising
        /// an event.
        /// </summary>
        public void SetValues(CTIMP014Beamforming_MicREFGAIN timp014beamforming_micrefgain)
        {
            TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN = timp014beamforming_micrefgain.TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN;
            ID = timp014beamforming_micrefgain.ID;
            RmrLabel = timp014beamforming_micrefgain.RmrLabel;
            RmrType = timp014beamforming_micrefgain.RmrType;
        }

        /// <summary>
        /// Compares stored members directly. Strings compare by content, and null or another type
        /// gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool areequal = (other is CTIMP014Beamforming_MicREFGAIN)
                    && (_TIMP014Beamforming_MicREFGAIN.TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN == ((CTIMP014Beamforming_MicREFGAIN)other)._TIMP014Beamforming_MicREFGAIN.TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN)
                            && (_TIMP014Beamforming_MicREFGAIN.ID == ((CTIMP014Beamforming_MicREFGAIN)other)._TIMP014Beamforming_MicREFGAIN.ID)
                            && (_TIMP014Beamforming_MicREFGAIN.RmrLabel == ((CTIMP014Beamforming_MicREFGAIN)other)._TIMP014Beamforming_MicREFGAIN.RmrLabel)
                            && (_TIMP014Beamforming_MicREFGAIN.RmrType == ((CTIMP014Beamforming_MicREFGAIN)other)._TIMP014Beamforming_MicREFGAIN.RmrType);
            return areequal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN(_TIMP014Beamforming_MicREFGAIN.TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN)
                    || IsValidID(_TIMP014Beamforming_MicREFGAIN.ID)
                    || IsValidRmrLabel(_TIMP014Beamforming_MicREFGAIN.RmrLabel)
                    || IsValidRmrType(_TIMP014Beamforming_MicREFGAIN.RmrType);
        }

        /// <summary>
        /// With ID 5 and gain -3, the appended line is "6,5,6,1,-3" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString so several lines can accumulate; the prefix is used as given.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, _TIMP014Beamforming_MicREFGAIN.TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN);
        }

        /// <summary>
        /// Overwrites configString, for example with "6,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)6, ID);
        }

        /// <summary>
        /// Only sub-block 6 with parameter 1 yields text. With prefix "M" and gain -4 the result is
        /// "M,-4"; other pairs give an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber,uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string empty = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 6
                && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, _TIMP014Beamforming_MicREFGAIN.TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN);
            }
        }

        /// <summary>
        /// Sums 8 + 0, so the result is "8".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN_Length = TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN_Length);
        }

        /// <summary>
        /// The digit count comes from the decimal text and includes the minus sign, so gain -12
        /// passes 3 and gain 5 passes 1.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN, TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize, TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN.ToString().Length);
        }

        /// <summary>
        /// Reads from the start of payload with a maximum size of 8, converts to short and assigns
        /// through the setter, so a parsed 40 is stored as 12.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int iterator = 0;
            TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref iterator, TIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize));
        }

        /// <summary>
        /// Turns events on or off for every property of this instance until called again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts -12 through 12, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicREFGAIN_REFGAIN_GAIN(short timp014beamforming_micrefgain_refgain_gain)
        {
            bool isValid = true;

            if (timp014beamforming_micrefgain_refgain_gain < -12 || timp014beamforming_micrefgain_refgain_gain > 12)
            {
                isValid = false;
            }
            else if (((timp014beamforming_micrefgain_refgain_gain - -12) % 1) != 0 && timp014beamforming_micrefgain_refgain_gain != 12)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts IDs up to 4294967040, the setter's cap.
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
        /// Rejects null and strings longer than 255 characters; empty is allowed.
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
        /// Both this check and the setters' check must pass before any handler is called.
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
