/*
 * Holds one output channel record (a channel number, a numeric ID and two text fields), turns it
 * into comma-separated config, macro and payload strings, and reads the channel number back from a
 * payload. Every public setter clamps and validates its value before writing the private struct,
 * then raises PropertyChanged when notifications are on. SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through those setters, so they pass the same checks. The static
 * ParameterNumber, MaxParameterSize and PropertyID members give per-field metadata. Only the
 * channel number has a nonzero size, so it is the one field serialised into command payloads.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

/// <summary>
/// Summary description for OUTPUT_CHANNEL
/// </summary>
namespace EPATimpProtocol_V8
{
    public class CTIMP017USB_Exp_TxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the four values. The properties read and write it directly, and
        /// Equals compares these fields rather than going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, 
        CharSet = CharSet.Auto)]
        private struct STIMP017USB_Exp_TxOUTPUT_CHANNEL 
        {
            public byte TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;

        }

        private STIMP017USB_Exp_TxOUTPUT_CHANNEL _TIMP017USB_Exp_TxOUTPUT_CHANNEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Starts both strings as empty so the getters do not return null, even if an override of
        /// the virtual SetDefaultValues skips them. No handler can be attached yet, so the setter
        /// notifications fired here reach nobody.
        /// </summary>
        public CTIMP017USB_Exp_TxOUTPUT_CHANNEL()
        {
            _TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Resets to defaults first, then overwrites every field from the source through the
        /// setters.
        /// </summary>
        public CTIMP017USB_Exp_TxOUTPUT_CHANNEL(CTIMP017USB_Exp_TxOUTPUT_CHANNEL timp017usb_exp_txoutput_channel)
            : this()
        {
            SetValues(timp017usb_exp_txoutput_channel);
        }

        ~CTIMP017USB_Exp_TxOUTPUT_CHANNEL()
        {
        }

        public byte TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get { return _TIMP017USB_Exp_TxOUTPUT_CHANNEL.TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
            set
            {
                // Assigning the stored value again skips the checks but still raises the
                // notification below. A new value above 16 is clamped, so 20 is stored as 16 while
                // 9 stays 9.
                if (value != _TIMP017USB_Exp_TxOUTPUT_CHANNEL.TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte tmp = value;
                    if (tmp > 16) tmp = 16;
                    if (tmp < 0) tmp = 0;
                    if (IsValidTIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(tmp))
                    {
                        _TIMP017USB_Exp_TxOUTPUT_CHANNEL.TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = tmp;
                    }
                }
                // This fires whether or not the value was stored, including when it was unchanged.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP017USB_Exp_TxOUTPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP017USB_Exp_TxOUTPUT_CHANNEL.ID)
                {
                    uint tmp = value;
                    // Values above 4294967040 are clamped to it, so 4294967295 is stored as
                    // 4294967040.
                    if (tmp > 4294967040) tmp = 4294967040;
                    if (tmp < 0) tmp = 0;
                    if (IsValidID(tmp))
                    {
                        _TIMP017USB_Exp_TxOUTPUT_CHANNEL.ID = tmp;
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
            get { return _TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrLabel; }
            set
            {
                if (value != _TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrLabel)
                {
                    string tmp = value;
                    // A null label, or one longer than 255 characters, fails the check and is
                    // dropped, leaving the old label in place. The notification below still fires.
                    if (IsValidRmrLabel(tmp))
                    {
                        _TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrLabel = tmp;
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
            get { return _TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrType)
                {
                    string tmp = value;
                    // The same rule as RmrLabel: null or over 255 characters keeps the previous
                    // value.
                    if (IsValidRmrType(tmp))
                    {
                        _TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrType = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Per-field metadata. The channel number is parameter 1 with a maximum size of 6, which
        /// GetEPAPayloadLength, GetEPACommandPayload and SetEPACommandPayload use. The other fields
        /// report 0 for both.
        /// </summary>
        public static uint TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }

        public static uint TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 2266; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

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

        /// <summary>
        /// Writes go through the setters, so each reset is validated and raises a notification when
        /// enabled. Because this method is virtual and called from the constructor, an override
        /// runs before any derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies property by property, so each value is clamped and validated again on the way in.
        /// A null source throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP017USB_Exp_TxOUTPUT_CHANNEL timp017usb_exp_txoutput_channel)
        {
            TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017usb_exp_txoutput_channel.TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp017usb_exp_txoutput_channel.ID;
            RmrLabel = timp017usb_exp_txoutput_channel.RmrLabel;
            RmrType = timp017usb_exp_txoutput_channel.RmrType;
        }

        /// <summary>
        /// Compares the private fields of both objects, with strings compared by value. A null
        /// argument or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CTIMP017USB_Exp_TxOUTPUT_CHANNEL)
            {
                if (_TIMP017USB_Exp_TxOUTPUT_CHANNEL.TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER != ((CTIMP017USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP017USB_Exp_TxOUTPUT_CHANNEL.TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                    return false;
                if (_TIMP017USB_Exp_TxOUTPUT_CHANNEL.ID != ((CTIMP017USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP017USB_Exp_TxOUTPUT_CHANNEL.ID)
                    return false;
                if (_TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrLabel != ((CTIMP017USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrLabel)
                    return false;
                if (_TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrType != ((CTIMP017USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrType)
                    return false;
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidTIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP017USB_Exp_TxOUTPUT_CHANNEL.TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER))
            {
                return true;
            }
            if (IsValidID(_TIMP017USB_Exp_TxOUTPUT_CHANNEL.ID))
            {
                return true;
            }
            if (IsValidRmrLabel(_TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrLabel))
            {
                return true;
            }
            if (IsValidRmrType(_TIMP017USB_Exp_TxOUTPUT_CHANNEL.RmrType))
            {
                return true;
            }
            return false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 and channel 2 the prefix is 3,7, and the overload appends 3,7,3,1,2
            // followed by CR LF to whatever configString already holds.
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Takes the prefix from the caller so a parent record can put its own block number and ID
        /// first. The appended line is sub-block 3, parameter 1, then the channel number.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)(1), TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends, so ID 7 gives 3,7.
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 3 with parameter 1 produces text: prefix M with channel 5 gives M,5,
            // and any other pair leaves the result empty.
            if ((subBlockNumber == (3)) && (parameterNumber == (1)))
                macrostring = string.Format("{0},{1}", prefix, TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 6 + 0, so the result is always the string 6.
            uint tempLength = TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", tempLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel number as encoded by C1Packet, using the maximum size of 6 and
            // the number's own digit count, for example 2 for channel 12.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int convertFrom = 0;
            // Parsing starts at offset 0 of the payload. Convert.ToByte throws if the parsed value
            // exceeds 255, and values from 17 to 255 are then clamped to 16 by the setter.
            TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref convertFrom, TIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Suppresses PropertyChanged for every setter until it is turned back on.
            // OnPropertyChanged checks the same flag again.
            _SendNotification = send;

        }
        /// <summary>
        /// Accepts 0 to 16 inclusive, the same range the setter clamps to, so a clamped value
        /// always passes.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp017usb_exp_txoutput_channel_output_channel_number)
        {
            bool valid = true;
            if ((timp017usb_exp_txoutput_channel_output_channel_number < 0) || (timp017usb_exp_txoutput_channel_output_channel_number > 16))
            {
                valid = false;
            }
            else if (((timp017usb_exp_txoutput_channel_output_channel_number % 1) != 0) && (timp017usb_exp_txoutput_channel_output_channel_number != 16))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Empty strings are valid; only null and lengths over 255 fail.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }


		// The INotifyPropertyChanged interface implementation
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing while no handler is attached or while notifications are switched off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
