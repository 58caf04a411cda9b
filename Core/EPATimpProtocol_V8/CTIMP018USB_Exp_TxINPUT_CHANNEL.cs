/*
 * Keeps an input-channel number (a byte), a numeric ID and two label/type texts in one private
 * struct. Each value is written through a setter that clamps or validates it before storing, then
 * raises PropertyChanged while notifications are enabled. The constructors seed the strings, apply
 * SetDefaultValues, and can copy another instance through the same setters. For the EPA text
 * protocol the channel number is the only value serialised: it goes into a config line under
 * sub-block 2, parameter 1, into a macro string when that sub-block and parameter are requested,
 * and into a command payload of size 6 that C1Packet converts and parses back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP018USB_Exp_TxINPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all four properties; Equals and IsValid read it directly and
        /// bypass the setters.
        /// </summary>
        private STIMP018USB_Exp_TxINPUT_CHANNEL _TIMP018USB_Exp_TxINPUT_CHANNEL;

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018USB_Exp_TxINPUT_CHANNEL
        {
            public byte TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        public CTIMP018USB_Exp_TxINPUT_CHANNEL()
        {
            // Strings are seeded to empty so they are not null; the byte and the ID already start
            // at 0, the same values SetDefaultValues writes.
            _TIMP018USB_Exp_TxINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP018USB_Exp_TxINPUT_CHANNEL.RmrType = string.Empty;

            // SetDefaultValues is virtual and is called here, so an override runs before any
            // derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// The parameterless constructor runs first, then the source is copied through the setters,
        /// so its channel number is clamped again; a null source makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP018USB_Exp_TxINPUT_CHANNEL(CTIMP018USB_Exp_TxINPUT_CHANNEL timp018usb_exp_txinput_channel):this()
        {
            SetValues(timp018usb_exp_txinput_channel);
        }

        ~CTIMP018USB_Exp_TxINPUT_CHANNEL()
        {
        }

        public byte TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return (this._TIMP018USB_Exp_TxINPUT_CHANNEL.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER); }
            // Numbers above 16 are clamped to 16 before validation, so setting 20 stores 16, while
            // 0 through 16 are stored as given. An equal value skips the store but still raises
            // PropertyChanged while notifications are on.
            set
            {
                if (value != this._TIMP018USB_Exp_TxINPUT_CHANNEL.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte newValue = value;

                    // Digital Number rounding.
                    if (newValue > 16)
                    {
                        newValue = 16;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if ((IsValidTIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(newValue) == true))
                    {
                        this._TIMP018USB_Exp_TxINPUT_CHANNEL.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newValue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged(nameof(TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER));
                }
            }
        }
        public UInt32 ID
        {
            get { return (this._TIMP018USB_Exp_TxINPUT_CHANNEL.ID); }
            // Values above 4294967040 are clamped, so setting 4294967295 stores 4294967040;
            // notification follows the same rule as the other setters.
            set
            {
                if (value != this._TIMP018USB_Exp_TxINPUT_CHANNEL.ID)
                {
                    UInt32 newValue = value;

                    // Digital Number rounding.
                    if (newValue > 4294967040)
                    {
                        newValue = 4294967040;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if ((IsValidID(newValue) == true))
                    {
                        this._TIMP018USB_Exp_TxINPUT_CHANNEL.ID = newValue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged(nameof(ID));
                }
            }
        }
        public string RmrLabel
        {
            get { return (this._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrLabel); }
            // Accepts any non-null text up to 255 characters; a longer or null value is dropped
            // and the old label kept.
            set
            {
                if (value != this._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrLabel)
                {
                    string newValue = value;

                    if ((IsValidRmrLabel(newValue) == true))
                    {
                        this._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrLabel = newValue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged(nameof(RmrLabel));
                }
            }
        }
        public string RmrType
        {
            get { return (this._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrType); }
            // Same 255-character limit as RmrLabel; a rejected value keeps the previous type text.
            set
            {
                if (value != this._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrType)
                {
                    string newValue = value;

                    if ((IsValidRmrType(newValue) == true))
                    {
                        this._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrType = newValue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged(nameof(RmrType));
                }
            }
        }

        public static UInt32 TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return (1); }
        }
        /// <summary>
        /// 6 is the width passed to C1Packet both when writing the channel number into a command
        /// payload and when reading it back, and it is the whole payload length because the ID size
        /// is 0.
        /// </summary>
        public static UInt32 TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return (6); }
        }
        public static UInt32 TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return (2273); }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return (0); }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return (0); }
        }
        public static UInt32 ID_PropertyID
        {
            get { return (5480); }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return (0); }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return (0); }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return (65538); }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return (0); }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return (0); }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return (65539); }
        }

        /// <summary>
        /// Resets through the setters, so each reset can raise PropertyChanged when notifications
        /// are enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies property by property through the setters; the source must not be null.
        /// </summary>
        public void SetValues(CTIMP018USB_Exp_TxINPUT_CHANNEL timp018usb_exp_txinput_channel)
        {
            this.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp018usb_exp_txinput_channel.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            this.ID = timp018usb_exp_txinput_channel.ID;
            this.RmrLabel = timp018usb_exp_txinput_channel.RmrLabel;
            this.RmrType = timp018usb_exp_txinput_channel.RmrType;
        }

        /// <summary>
        /// Compares the four stored fields; strings compare by value with ==, so separate instances
        /// with the same channel, ID, label and type are equal. A null argument or one of any other
        /// type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(
                other is CTIMP018USB_Exp_TxINPUT_CHANNEL &&
            (this._TIMP018USB_Exp_TxINPUT_CHANNEL.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP018USB_Exp_TxINPUT_CHANNEL)other)._TIMP018USB_Exp_TxINPUT_CHANNEL.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) &&
            (this._TIMP018USB_Exp_TxINPUT_CHANNEL.ID == ((CTIMP018USB_Exp_TxINPUT_CHANNEL)other)._TIMP018USB_Exp_TxINPUT_CHANNEL.ID) &&
            (this._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrLabel == ((CTIMP018USB_Exp_TxINPUT_CHANNEL)other)._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrLabel) &&
            (this._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrType == ((CTIMP018USB_Exp_TxINPUT_CHANNEL)other)._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrType)
            ))
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as one of the four stored fields passes its validator; it returns
        /// false only when every field fails.
        /// </summary>
        public virtual bool IsValid()
        {
            if (
            this.IsValidTIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(this._TIMP018USB_Exp_TxINPUT_CHANNEL.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) == true ||
            this.IsValidID(this._TIMP018USB_Exp_TxINPUT_CHANNEL.ID) == true ||
            this.IsValidRmrLabel(this._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrLabel) == true ||
            this.IsValidRmrType(this._TIMP018USB_Exp_TxINPUT_CHANNEL.RmrType) == true
            )
                {
                return (true);
                }
                else
                {
                return (false);
                }
        }

        /// <summary>
        /// Starts the line with sub-block 2 and the ID, e.g. "2,7," for ID 7, and lets the
        /// two-argument overload append the parameter and value.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)2, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends one line "&lt;beginning&gt;2,1,&lt;channel&gt;" ending in CR LF; with beginning
        /// "2,7," and channel 3 it adds "2,7,2,1,3". Earlier content of configString is kept, so
        /// repeated calls accumulate lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, this.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Overwrites configString with sub-block 2 and the ID, e.g. "2,7" for ID 7, with no
        /// trailing comma or line ending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)2, this.ID);
        }
        /// <summary>
        /// Fills macrostring only for sub-block 2, parameter 1, giving
        /// "&lt;prefix&gt;,&lt;channel&gt;", so prefix "M" and channel 3 give "M,3"; any other pair
        /// leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 2 && parameterNumber == 1)
            {
                macrostring = String.Format("{0},{1}", prefix, this.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }

        /// <summary>
        /// Sums the static sizes 6 and 0, so here the result is always the text "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLength_x = TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLength_x);
        }

        /// <summary>
        /// Passes the channel number, the slot size 6 and the count of its decimal digits (1 for 3,
        /// 2 for 16) to C1Packet.ConvertNumberToString and appends the result to the existing
        /// payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Parses a number of size 6 starting at offset 0 through C1Packet.ConvertStringToNumber;
        /// Convert.ToByte throws if the parsed value does not fit a byte, and values 17 through 255
        /// are then clamped to 16 by the setter.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            this.TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Switch read by every setter and by OnPropertyChanged; when false, property changes are
        /// stored without raising events.
        /// </summary>
        protected bool _SendNotification = true;
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 16 inclusive, the same range the setter clamps into.
        /// </summary>
        protected bool IsValidTIMP018USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp018usb_exp_txinput_channel_input_channel_number)
        {
            bool valueIsValid = true;

            // Digital Number Range Validation.
            if (timp018usb_exp_txinput_channel_input_channel_number < 0 || timp018usb_exp_txinput_channel_input_channel_number > 16)
            {
                valueIsValid = false;
            }

            // Digital Number Precision.
            // Get Decimal part.
            else if (timp018usb_exp_txinput_channel_input_channel_number % 1 != 0 && timp018usb_exp_txinput_channel_input_channel_number != 16)
            {
                valueIsValid = false;
            }

            return (valueIsValid);
        }
        /// <summary>
        /// Rejects only values above 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valueIsValid = true;

            // Digital Number Range Validation.
            if (id < 0 || id > 4294967040)
            {
                valueIsValid = false;
            }

            // Digital Number Precision.
            // Get Decimal part.
            else if (id % 1 != 0 && id != 4294967040)
            {
                valueIsValid = false;
            }

            return (valueIsValid);
        }
        /// <summary>
        /// Accepts any non-null string of at most 255 characters, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valueIsValid = true;

            // Text Validation.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valueIsValid = false;
            }

            return (valueIsValid);
        }
        /// <summary>
        /// Accepts any non-null string of at most 255 characters, including the empty string.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valueIsValid = true;

            // Text Validation.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valueIsValid = false;
            }

            return (valueIsValid);
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on, so an empty
        /// handler list never throws.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && this._SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

}
