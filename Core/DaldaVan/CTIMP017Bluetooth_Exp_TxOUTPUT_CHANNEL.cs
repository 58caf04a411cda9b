/*
 * Holds one output-channel record and turns it into comma-separated config, macro and
 * packet-payload strings. The record has a channel number kept within 0..16, a 32-bit ID and two
 * text fields of at most 255 characters. Apart from the constructor's first two lines, every write
 * goes through the property setters, including SetDefaultValues, SetValues and
 * SetEPACommandPayload. Each setter clamps and validates the value, then raises PropertyChanged
 * unless SetSendNotification(false) has turned that off. Only the channel number goes into the
 * payload and macro strings, while the ID appears in the config strings.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
    public class CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        #region Data
        /// <summary>
        /// The four values are kept together in this sequentially laid out, one-byte-packed struct.
        /// Equals compares these fields directly instead of going through the properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL
        {
            public byte TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        private STIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL = new STIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL();

        /// <summary>
        /// These two lists are created empty for each instance and are not read or written anywhere
        /// else in this class.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates notifications twice: in each setter, and again in OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Lifecycle
        public CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL()
        {
            // The strings are set to empty before SetDefaultValues runs. Without this, the
            // setters' change check would compare against null, and the first assignment would go
            // through validation against a null starting value.
            _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel = String.Empty;
            _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType = String.Empty;
            // The struct already starts at zero, so the numeric setters skip storing here but
            // still raise PropertyChanged. No handler can be attached yet while the constructor
            // runs.
            SetDefaultValues();
        }

        public CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL(CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL timp017bluetooth_exp_txoutput_channel)
            : this()
        {
            // Copies through the setters, so the source's values are clamped and validated again.
            // A null source makes SetValues throw a NullReferenceException.
            SetValues(timp017bluetooth_exp_txoutput_channel);
        }

        ~CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL()
        {
        }

        #endregion

        #region Properties

        public byte TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get { return _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
            set
            {
                // The clamp and validation run only when the value differs, but the notification
                // below fires even when the value is unchanged.
                if (value != _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte valueToSet = value;

                    // A value above the range is clamped instead of rejected. For example, setting
                    // 20 stores 16, and 17 also stores 16.
                    if (valueToSet > 16)
                    {
                        valueToSet = 16;
                    }

                    if (valueToSet < 0)
                    {
                        valueToSet = 0;
                    }

                    // After clamping, a value that fails this check leaves the previous channel
                    // number in place.
                    if (IsValidTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(valueToSet))
                    {
                        _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = valueToSet;
                    }
                }

                if (_SendNotification)
                { OnPropertyChanged("TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER"); }
            }
        }

        public UInt32 ID
        {
            get { return _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.ID)
                {
                    UInt32 valueToSet = value;

                    // Values above this limit are clamped down to the limit itself rather than
                    // rejected.
                    if (valueToSet > 4294967040u)
                    {
                        valueToSet = 4294967040u;
                    }

                    if (valueToSet < 0u)
                    {
                        valueToSet = 0u;
                    }

                    if (IsValidID(valueToSet))
                    {
                        _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.ID = valueToSet;
                    }
                }

                if (_SendNotification)
                { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel; }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel)
                {
                    string valueToSet = value;

                    // A null label or one longer than 255 characters is ignored and the old label
                    // is kept. For example, a 300-character string leaves RmrLabel unchanged, yet
                    // PropertyChanged is still raised.
                    if (IsValidRmrLabel(valueToSet))
                    {
                        _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel = valueToSet;
                    }
                }

                if (_SendNotification)
                { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType
        {
            get { return _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType)
                {
                    string valueToSet = value;

                    // Follows the same rule as RmrLabel: null or more than 255 characters keeps
                    // the previous value.
                    if (IsValidRmrType(valueToSet))
                    {
                        _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType = valueToSet;
                    }
                }

                if (_SendNotification)
                { OnPropertyChanged("RmrType"); }
            }
        }

        /// <summary>
        /// Parameter number 1 is the value GetEPAMacroString checks for when it selects the
        /// channel number.
        /// </summary>
        public static UInt32 TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// The value 6 is the field width that GetEPAPayloadLength adds up and that the payload
        /// methods pass to C1Packet.
        /// </summary>
        public static UInt32 TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 2923; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// The ID, RmrLabel and RmrType getters all report parameter number 0 and size 0. So only
        /// the channel number adds length to the payload.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Goes through the setters, so each assignment raises PropertyChanged while notifications
        /// are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL timp017bluetooth_exp_txoutput_channel)
        {
            TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017bluetooth_exp_txoutput_channel.TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp017bluetooth_exp_txoutput_channel.ID;
            RmrLabel = timp017bluetooth_exp_txoutput_channel.RmrLabel;
            RmrType = timp017bluetooth_exp_txoutput_channel.RmrType;
        }

        public override bool Equals(object other)
        {
            // Two instances are equal when all four stored values match. Strings are compared by
            // value through the string == operator, and any object that is not this type gives
            // false.
            return ((other is CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL)
                    && (this._TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                         && (this._TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.ID == ((CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.ID)
                         && (this._TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel == ((CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel)
                         && (this._TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType == ((CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Because the checks are joined with ||, the result is true as soon as any one of the
            // four fields passes its check.
            return (IsValidTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                 || IsValidID(_TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.ID)
                 || IsValidRmrLabel(_TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel)
                 || IsValidRmrType(_TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Starts the line with block 3 and the ID. For example, an ID of 7 gives "3,7,".
            string configBeginning = String.Format("{0},{1},", (UInt16)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Appends to configString instead of replacing it, ending with CRLF. With the
            // beginning "3,7," and channel 4, the text added is "3,7,3,1,4\r\n".
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)3,
                (UInt16)1,
                TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString. For example, an ID of 7
            // gives "3,7".
            configString = String.Format("{0},{1}", (UInt16)3, ID);
       }
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
       {
            String fullPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // The output is cleared first, so any request other than block 3 and parameter 1
            // returns an empty string.
            macrostring = String.Empty;

            if ((subBlockNumber == 3)
                 && (parameterNumber == 1))
            {
            // The sub-block and parameter numbers are left out of the result. For example, prefix
            // "M" with channel 5 gives "M,5".
            macrostring = String.Format("{0},{1}", prefix, TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
            }
   }
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 totalLength;
            // Adds 6 for the channel number and 0 for the ID, so the result is always the string
            // "6".
            totalLength = TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
                          + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalLength);
        }
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends the channel number to whatever payload already holds. It passes the field
            // width 6 and the digit count of the number, which is 2 for channel 12.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
    }
        public virtual void SetEPACommandPayload(String payload)
        {
            // Parsing starts at the beginning of the payload and reads at most 6 characters for
            // the channel number.
            int offset = 0;
            // If the parsed number is outside the byte range, Convert.ToByte throws an
            // OverflowException. A byte-sized value above 16 is then clamped to 16 by the setter.
            TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
    }
        virtual public void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Validation
        protected bool IsValidTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp017bluetooth_exp_txoutput_channel_output_channel_number)
        {
            bool valid = true;
            // Accepts 0 through 16. The remainder test below can never be non-zero for a whole
            // number, so it never rejects anything.
            if ((timp017bluetooth_exp_txoutput_channel_output_channel_number < 0)
             || (timp017bluetooth_exp_txoutput_channel_output_channel_number > 16))
            {
                valid = false;
            }
            else if (((timp017bluetooth_exp_txoutput_channel_output_channel_number % 1) != 0)
             && (timp017bluetooth_exp_txoutput_channel_output_channel_number != 16))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Accepts anything up to the same limit the ID setter clamps to.
            if ((id < 0u)
             || (id > 4294967040u))
            {
                valid = false;
            }
            else if (((id % 1u) != 0u)
             && (id != 4294967040u))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // The null test comes first, so the || short-circuit keeps Length from being read on a
            // null string.
            if ((rmrlabel == null)
             || rmrlabel.Length < 0
              || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if ((rmrtype == null)
             || rmrtype.Length < 0
              || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Nothing is raised when no handler is attached or when notifications are off, even if
            // a setter calls this directly.
            if (PropertyChanged != null && _SendNotification)
            { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }
        #endregion
    }
}
