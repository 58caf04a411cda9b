/*
 * Holds one receive input channel record (a channel number from 0 to 16, a numeric ID, a label and
 * a type string) and turns it into text for the EPA protocol. Every write, whether from
 * SetDefaultValues, SetValues or the payload parser, goes through the property setters, so values
 * are clamped and checked in one place and each write raises PropertyChanged unless notifications
 * are turned off. The config, macro and payload methods encode only the channel number and ID.
 * Equality and hashing compare the four fields held in the private struct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014USB_Exp_RxINPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all four public properties; Equals, GetHashCode and IsValid read it
        /// directly, bypassing the getters.
        /// </summary>
        private STIMP014USB_Exp_RxINPUT_CHANNEL _TIMP014USB_Exp_RxINPUT_CHANNEL;            // Main data structure

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        virtual public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// When false, neither the setters nor OnPropertyChanged raise PropertyChanged;
        /// SetSendNotification switches it.
        /// </summary>
        protected bool _SendNotification = true;                        // Notify anybody when a variable change!

        /// <summary>
        /// Plain holder for the field values with sequential, byte-packed layout; the class uses it
        /// only as in-memory storage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014USB_Exp_RxINPUT_CHANNEL
        {
            public byte TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;	//0 to 16; Channel number - 0 for Audio1, 1-16 for slot/channel 1 - 16 respectively
            public UInt32 ID;	//00h to FFh = ASCII character, FFFFFFh = Wildcard; RMR: ID
            public string RmrLabel;	//Any printable characters, group/subgroup delimited with a 2FH; RMR: EndUserLabel
            public string RmrType;	//"Unspecified", "Mono", "Primary", "Secondary", "Stereo", "Left", "Right"; RMR: InputChanType
        }

        public CTIMP014USB_Exp_RxINPUT_CHANNEL()
        {
            // Starts both string fields as empty rather than null before SetDefaultValues runs, so
            // Equals and GetHashCode always have strings to work on.
            _TIMP014USB_Exp_RxINPUT_CHANNEL.RmrLabel = string.Empty; /*String Property*/
            _TIMP014USB_Exp_RxINPUT_CHANNEL.RmrType = string.Empty; /*String Property*/
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so the copy starts from defaults, then takes the
        /// source's values through the setters; each copied field raises its own notification.
        /// </summary>
        public CTIMP014USB_Exp_RxINPUT_CHANNEL(CTIMP014USB_Exp_RxINPUT_CHANNEL timp014usb_exp_rxinput_channel)
            : this()
        {
            SetValues(timp014usb_exp_rxinput_channel);
        }

        ~CTIMP014USB_Exp_RxINPUT_CHANNEL()
        {
        }

        public byte TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP014USB_Exp_RxINPUT_CHANNEL.TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
            // Values above 16 are clamped to 16 before validation, so 20 is stored as 16.
            // PropertyChanged is raised even when the value equals the current one and nothing is
            // written.
            set
            {
                if (value != _TIMP014USB_Exp_RxINPUT_CHANNEL.TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte tmpTIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value;
                    if (tmpTIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER > 16) { tmpTIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 16; }
                    if (tmpTIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER < 0) { tmpTIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0; }

                    if (IsValidTIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(tmpTIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
                    {
                        _TIMP014USB_Exp_RxINPUT_CHANNEL.TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = tmpTIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER"); }
            }
        }

        public uint ID
        {
            get { return _TIMP014USB_Exp_RxINPUT_CHANNEL.ID; }
            // Values above 4294967040 are clamped to that limit rather than rejected, so
            // 4294967295 is stored as 4294967040. As with the other setters, notification follows
            // every assignment, changed or not.
            set
            {
                if (value != _TIMP014USB_Exp_RxINPUT_CHANNEL.ID)
                {
                    uint tmpID = value;
                    if (tmpID > 4294967040) { tmpID = 4294967040; }
                    if (tmpID < 0) { tmpID = 0; }

                    if (IsValidID(tmpID))
                    {
                        _TIMP014USB_Exp_RxINPUT_CHANNEL.ID = tmpID;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014USB_Exp_RxINPUT_CHANNEL.RmrLabel; }
            // A null or longer than 255 characters value fails IsValidRmrLabel, and the previous
            // label is kept. The change event is still raised in that case.
            set
            {
                if (value != _TIMP014USB_Exp_RxINPUT_CHANNEL.RmrLabel)
                {
                    string tmpRmrLabel = value;

                    if (IsValidRmrLabel(tmpRmrLabel))
                    {
                        _TIMP014USB_Exp_RxINPUT_CHANNEL.RmrLabel = tmpRmrLabel;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType
        {
            get { return _TIMP014USB_Exp_RxINPUT_CHANNEL.RmrType; }
            // Same rule as RmrLabel: null or more than 255 characters keeps the old value but
            // still notifies.
            set
            {
                if (value != _TIMP014USB_Exp_RxINPUT_CHANNEL.RmrType)
                {
                    string tmpRmrType = value;

                    if (IsValidRmrType(tmpRmrType))
                    {
                        _TIMP014USB_Exp_RxINPUT_CHANNEL.RmrType = tmpRmrType;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

        /// <summary>
        /// Per-field protocol constants. Only the channel number has a nonzero parameter number (1)
        /// and size (6); GetEPAPayloadLength adds the channel and ID sizes.
        /// </summary>
        public static UInt32 TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
        public static UInt32 TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 2225; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Resets through the setters, so each field raises a change event while _SendNotification
        /// is true.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0x0;
            RmrLabel = "" /*StringDefaultValue*/;
            RmrType = "" /*StringDefaultValue*/;
        }

        /// <summary>
        /// Copies field by field through the setters, so the incoming values are clamped and
        /// validated again and a null source throws.
        /// </summary>
        public void SetValues(CTIMP014USB_Exp_RxINPUT_CHANNEL timp014usb_exp_rxinput_channel)
        {
            TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014usb_exp_rxinput_channel.TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp014usb_exp_rxinput_channel.ID;
            RmrLabel = timp014usb_exp_rxinput_channel.RmrLabel;
            RmrType = timp014usb_exp_rxinput_channel.RmrType;
        }

        /// <summary>
        /// Strings are compared with ==, so the check is ordinal and case-sensitive. Any object
        /// that is not this type returns false.
        /// </summary>
        override public bool Equals(object other)
        {
            bool ret = false;
            if ((other is CTIMP014USB_Exp_RxINPUT_CHANNEL) && (_TIMP014USB_Exp_RxINPUT_CHANNEL.TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP014USB_Exp_RxINPUT_CHANNEL)other)._TIMP014USB_Exp_RxINPUT_CHANNEL.TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) && (_TIMP014USB_Exp_RxINPUT_CHANNEL.ID == ((CTIMP014USB_Exp_RxINPUT_CHANNEL)other)._TIMP014USB_Exp_RxINPUT_CHANNEL.ID) && (_TIMP014USB_Exp_RxINPUT_CHANNEL.RmrLabel == ((CTIMP014USB_Exp_RxINPUT_CHANNEL)other)._TIMP014USB_Exp_RxINPUT_CHANNEL.RmrLabel) && (_TIMP014USB_Exp_RxINPUT_CHANNEL.RmrType == ((CTIMP014USB_Exp_RxINPUT_CHANNEL)other)._TIMP014USB_Exp_RxINPUT_CHANNEL.RmrType))
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Combines the four fields with the 17/31 multiply-add scheme; unchecked lets the
        /// multiplications wrap instead of throwing. It covers the same fields as Equals, so
        /// objects that compare equal get equal hashes.
        /// </summary>
        override public int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = (hash * 31) + _TIMP014USB_Exp_RxINPUT_CHANNEL.TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.GetHashCode();
                hash = (hash * 31) + _TIMP014USB_Exp_RxINPUT_CHANNEL.ID.GetHashCode();
                hash = (hash * 31) + _TIMP014USB_Exp_RxINPUT_CHANNEL.RmrLabel.GetHashCode();
                hash = (hash * 31) + _TIMP014USB_Exp_RxINPUT_CHANNEL.RmrType.GetHashCode();
                return hash;
            }
        }

        virtual public bool IsValid()
        {
            return (
                    IsValidTIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP014USB_Exp_RxINPUT_CHANNEL.TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                    IsValidID(_TIMP014USB_Exp_RxINPUT_CHANNEL.ID) ||
                    IsValidRmrLabel(_TIMP014USB_Exp_RxINPUT_CHANNEL.RmrLabel) ||
                    IsValidRmrType(_TIMP014USB_Exp_RxINPUT_CHANNEL.RmrType)
                   );
        }

        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;," and then adds the channel line. For example, ID 5 and
        /// channel 3 append "2,5,2,1,3\r\n" to configString.
        /// </summary>
        virtual public void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so the caller can gather several records into one string.
        /// The fixed 2 and 1 match the sub-block and parameter numbers that GetEPAMacroString
        /// checks for.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)1, TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);

        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with just "2,&lt;ID&gt;".
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)2, ID);

        }

        /// <summary>
        /// Only the pair sub-block 2, parameter 1 gives output, for example prefix "P" and channel
        /// 7 give "P,7". Any other pair leaves macrostring empty.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            if ((subBlockNumber == 2) && (parameterNumber == 1))
            { macrostring = string.Format("{0},{1}", prefix, TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER); }

        }

        /// <summary>
        /// Adds the channel size 6 and the ID size 0, so the result is always "6".
        /// </summary>
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 calculatedLength = (TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", calculatedLength);
        }

        /// <summary>
        /// Appends the channel number, passing the maximum size 6 and the digit count of its
        /// decimal text (2 for channel 12) to C1Packet.ConvertNumberToString.
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            payload = (payload + C1Packet.ConvertNumberToString(TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length));
        }

        /// <summary>
        /// Parses from the start of the payload, reading up to 6 characters. Convert.ToByte throws
        /// if the parsed number is outside the byte range, and values from 17 to 255 are then
        /// clamped to 16 by the setter.
        /// </summary>
        virtual public void SetEPACommandPayload(string payload)
        {
            int stringIndex = 0;
            TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, TIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        virtual public void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Checks _SendNotification a second time, so calls coming from paths other than the
        /// setters are also muted.
        /// </summary>
        virtual protected void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Accepts 0 through 16 inclusive. The setter clamps to this range first, so this check
        /// passes for any value it receives from the setter.
        /// </summary>
        protected bool IsValidTIMP014USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp014usb_exp_rxinput_channel_input_channel_number)
        {
            bool isValid = true;
            if ((timp014usb_exp_rxinput_channel_input_channel_number < 0) || (timp014usb_exp_rxinput_channel_input_channel_number > 16))
            { isValid = false; }
            else if (((timp014usb_exp_rxinput_channel_input_channel_number % 1) != 0) && (timp014usb_exp_rxinput_channel_input_channel_number != 16))
            { isValid = false; }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the same limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            { isValid = false; }
            else if (((id % 1) != 0) && (id != 4294967040))
            { isValid = false; }
            return isValid;
        }

        /// <summary>
        /// A 255-character label passes and a 256-character one fails; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: the text is not compared against any list of type names,
        /// only null and length are checked.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
    }
}
