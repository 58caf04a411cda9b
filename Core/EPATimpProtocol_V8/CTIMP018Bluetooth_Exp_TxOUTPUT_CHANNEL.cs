/*
 * Holds one output-channel record (a channel number, an ID and two text fields) in a private
 * packed struct. Each field is exposed as a property that clamps, validates and raises change
 * notifications. Values come in through the setters, through SetValues when copying, or through
 * SetEPACommandPayload when parsing a payload, and each of these paths applies the same range
 * rules. Outgoing text is built by the GetEPA methods, which format only the channel number, with
 * the ID as a prefix, into config, macro and payload strings using the static parameter metadata.
 * SetSendNotification switches notification off, and both the setters and OnPropertyChanged check
 * that flag.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.Dynamic;
    using PelreTix;

    /// <summary>
    /// Implements INotifyPropertyChanged so that listeners see each property assignment, and
    /// overrides Equals to compare the four stored fields by value.
    /// </summary>
    public class CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all four properties; because it is a struct field, the properties read
        /// and write its members in place.
        /// </summary>
        private STIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL;

        /// <summary>
        /// Sequential layout with 1-byte packing fixes the field order and removes padding between
        /// the Byte and UInt32 members.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL
        {
            public System.Byte TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, neither the setters nor OnPropertyChanged raise PropertyChanged; it starts
        /// true and changes only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL()
        {
            // Set directly, bypassing the setters, so the strings are empty rather than null
            // before SetDefaultValues runs its comparisons.
            _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel = System.String.Empty;
            _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType = System.String.Empty;
            // Runs through the property setters; no handler can be attached yet, so the
            // notifications they raise reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults through this() and then copies the other instance's values through
        /// the setters, so they are clamped and checked again; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL(CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL timp018bluetooth_exp_txoutput_channel)
            : this()
        {
            SetValues(timp018bluetooth_exp_txoutput_channel);
        }
        
        ~CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL()
        {
        }

        public System.Byte TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            }
            set
            {
                // The clamp and check run only when the value differs, but the notification below
                // fires on every assignment, even an unchanged or rejected one.
                if (value != _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    System.Byte checkRange = value;
                    // Values above 16 are clamped rather than rejected, so assigning 20 stores 16.
                    if (checkRange > 16)
                    {
                        checkRange = 16;
                    }
                    if (checkRange < 0)
                    {
                        checkRange = 0;
                    }
                    if (IsValidTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(checkRange))
                    {
                        _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = checkRange;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        }

        public System.UInt32 ID
        {
            get
            {
                return _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.ID;
            }
            set
            {
                if (value != _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.ID)
                {
                    System.UInt32 checkRange = value;
                    // An assigned value above 4294967040, for example 4294967295, is stored as
                    // 4294967040.
                    if (checkRange > 4294967040)
                    {
                        checkRange = 4294967040;
                    }
                    if (checkRange < 0)
                    {
                        checkRange = 0;
                    }
                    if (IsValidID(checkRange))
                    {
                        _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.ID = checkRange;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }


        public System.String RmrLabel
        {
            get
            {
                return _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel)
                {
                    string value_temp = value;
                    // A null string or one longer than 255 characters fails the check and is
                    // dropped silently, leaving the old text in place.
                    if (IsValidRmrLabel(value_temp))
                    {
                        _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel = value_temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public System.String RmrType
        {
            get
            {
                return _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: a null string or one longer than 255 characters keeps the
                // previous value.
                if (value != _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType)
                {
                    string value_temp = value;
                    if (IsValidRmrType(value_temp))
                    {
                        _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType = value_temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Static metadata read by the payload methods: the channel number is parameter 1 with a
        /// maximum size of 6, which sizes its payload field and gives the length returned by
        /// GetEPAPayloadLength.
        /// </summary>
        public static UInt32 TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static UInt32 TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static UInt32 TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 2931;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing to
        /// the payload length and are not written into payloads.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }



       /// <summary>
       /// Resets each property through its setter, so each reset raises PropertyChanged when
       /// notification is on and a handler is attached.
       /// </summary>
       public virtual void SetDefaultValues()
        {
            this.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

       /// <summary>
       /// Copies field by field through the setters, so the target raises one notification per
       /// property and applies its own limits to the incoming values.
       /// </summary>
       public void SetValues(CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL timp018bluetooth_exp_txoutput_channel)
        {
            TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp018bluetooth_exp_txoutput_channel.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp018bluetooth_exp_txoutput_channel.ID;
            RmrLabel = timp018bluetooth_exp_txoutput_channel.RmrLabel;
            RmrType = timp018bluetooth_exp_txoutput_channel.RmrType;
        }

        public override bool Equals(object other)
        {
            // Value equality over all four stored fields; the strings are compared by content with
            // ==.
            return other is CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL && this._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && this._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.ID == ((CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.ID && this._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel == ((CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel && this._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType == ((CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(this._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) || IsValidID(this._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.ID) || IsValidRmrLabel(this._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel) || IsValidRmrType(this._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "3,<ID>," prefix; with ID 7 and channel 5 the overload then appends
            // "3,7,3,1,5" followed by CR LF.
            string configBeginning = string.Format("{0},{1},", (ushort)3, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            string valueString = string.Empty;
            valueString = (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, this.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER));
            // Appends rather than replaces, so repeated calls add one line each to configString.
            configString = configString + valueString;
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString with "3,<ID>", with no trailing comma or line break; for ID 7
            // this gives "3,7".
            configString = string.Format("{0},{1}", (ushort)3, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The result starts empty and stays empty unless the request is for sub-block 3,
            // parameter 1.
            macrostring = string.Empty;
            string valueString = string.Empty;
            valueString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // For prefix "M" and channel 4 this gives "M,4"; the sub-block and parameter numbers
            // do not appear in the output.
            if (subBlockNumber == 3 && parameterNumber == 1) macrostring += string.Format("{0},{1}", prefix, this.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER); 
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds 6 and 0, so the returned text is "6".
            UInt32 totalMaxParameterSize = TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalMaxParameterSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, its field size 6 and the digit count of its decimal text (2 for
            // 12) to C1Packet.ConvertNumberToString, and appends the result to payload.
            payload += C1Packet.ConvertNumberToString(this.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing starts at the beginning of payload; the advanced position is not read
            // afterwards because the channel number is the only field parsed.
            int startpos = 0;
            // Convert.ToByte throws OverflowException when the parsed number lies outside 0 to
            // 255; values from 17 to 255 get through here and are then clamped to 16 by the
            // setter.
            this.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startpos, TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Pass false to suppress events during bulk updates; the flag stays as set until this
            // method is called again.
            this._SendNotification = send;
        }

        /****************************************************************************
         * Check if an entry is contained in the range, if no range use constraints
        ****************************************************************************/

        protected bool IsValidTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(System.Byte timp018bluetooth_exp_txoutput_channel_output_channel_number)
        {
            bool isValid = true;
            // Only values from 0 to 16 pass; the setter clamps before calling this, so a value
            // arriving from the setter passes.
            if ((timp018bluetooth_exp_txoutput_channel_output_channel_number < 0 || timp018bluetooth_exp_txoutput_channel_output_channel_number > 16))
            {
                isValid = false;
            }
            else if ((timp018bluetooth_exp_txoutput_channel_output_channel_number % 1 != 0))
            {
                if ((timp018bluetooth_exp_txoutput_channel_output_channel_number == 16))
                {
                }
                else
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        protected bool IsValidID(System.UInt32 id)
        {
            bool isValid = true;
            // Same pattern for ID, with an upper bound of 4294967040.
            if ((id < 0 || id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1 != 0))
            {
                if ((id == 4294967040))
                {
                }
                else
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool isValid = true;
            // Empty strings are valid; only null and lengths above 255 fail.
            if ((rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255)))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(System.String rmrtype)
        {
            bool isValid = true;
            // Identical rule to IsValidRmrLabel.
            if ((rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255)))
            {
                isValid = false;
            }
            return isValid;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again so that a direct call from a subclass also respects
            // SetSendNotification; with no handler attached, nothing is raised.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
