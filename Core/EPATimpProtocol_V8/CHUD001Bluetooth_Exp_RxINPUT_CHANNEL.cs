/*
 * Holds one input channel record (a channel number, an ID and two text fields) and converts it to
 * and from comma-separated config, macro and payload strings. All four values live in one private
 * struct, and each public setter clamps or validates a new value before writing it there, then
 * raises PropertyChanged unless notifications are switched off with SetSendNotification. Both
 * constructors go through SetDefaultValues and SetValues, so defaults and copies pass the same
 * checks as outside writes. The string methods write only the channel number and ID, never the two
 * text fields.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using PelreTix;

    /// <summary>
    /// Implements INotifyPropertyChanged so that bound listeners see each property write, subject
    /// to the _SendNotification flag.
    /// </summary>
    public class CHUD001Bluetooth_Exp_RxINPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with one-byte packing keeps the four fields in declaration order with
        /// no padding between them. Equals and GetHashCode read these fields directly rather than
        /// going through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SHUD001Bluetooth_Exp_RxINPUT_CHANNEL
        {
            public Byte HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        #region Constructors and Destructor

        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs. Each string setter compares
        /// the new value with the stored one first, and SetDefaultValues then assigns "" again
        /// through those setters.
        /// </summary>
        public CHUD001Bluetooth_Exp_RxINPUT_CHANNEL()
        {
            _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel = string.Empty;
            _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so every field starts at its default. The
        /// values are then copied through the public setters, which means clamping and validation
        /// apply to the copy. A null source throws on its first member access.
        /// </summary>
        public CHUD001Bluetooth_Exp_RxINPUT_CHANNEL(CHUD001Bluetooth_Exp_RxINPUT_CHANNEL hud001bluetooth_exp_rxinput_channel)
            : this()
        {
            SetValues(hud001bluetooth_exp_rxinput_channel);
        }

        ~CHUD001Bluetooth_Exp_RxINPUT_CHANNEL()
        {
        }
        #endregion

        #region Properties

        public byte HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }

            set
            {
                // Both the clamp and the validity check run only when the value differs.
                // PropertyChanged is raised after this block either way, so writing the current
                // value still notifies listeners.
                if (value != _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte newHUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value;

                    // Values above 16 are clamped rather than rejected. Setting 20, for example,
                    // stores 16, and the validator then accepts it because 16 is inside its 0..16
                    // range.
                    if (newHUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER > 16)
                    {
                        newHUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 16;
                    }

                    if (newHUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER < 0)
                    {
                        newHUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
                    }

                    if (IsValidHUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(newHUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
                    {
                        _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newHUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.ID;
            }

            set
            {
                if (value != _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.ID)
                {
                    UInt32 newID = value;

                    // Caps the ID at the same upper bound that IsValidID accepts. Assigning
                    // 0xFFFFFFFF, for example, stores 4294967040.
                    if (newID > 4294967040) // 0xFFFFFF00
                    {
                        newID = 4294967040;
                    }

                    if (newID < 0)
                    {
                        newID = 0;
                    }

                    if (IsValidID(newID))
                    {
                        _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.ID = newID;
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
                return _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel;
            }

            set
            {
                // A candidate is stored only if IsValidRmrLabel accepts it. A null or a string
                // longer than 255 characters is dropped and the old label is kept, yet
                // PropertyChanged is still raised below.
                if (value != _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel)
                {
                    string newRmrLabel = value;

                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel = newRmrLabel;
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
                return _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrType;
            }

            set
            {
                if (value != _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrType)
                {
                    string newRmrType = value;

                    // Uses the same rule as RmrLabel: a null or a string longer than 255
                    // characters leaves the stored type unchanged, and notification still follows.
                    if (IsValidRmrType(newRmrType))
                    {
                        _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrType = newRmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter number 1 is the value GetEPAMacroString tests for when it picks the channel
        /// number.
        /// </summary>
        public static UInt32 HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// This size of 6 is passed to the payload converters on both the read and write paths, and
        /// it is the whole of the value GetEPAPayloadLength reports.
        /// </summary>
        public static UInt32 HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static UInt32 HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 0x0B52;
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// A size of 0 means the ID adds nothing to the payload length.
        /// </summary>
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
                return 0x1568;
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
                return 0x00010002;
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
                return 0x00010003;
            }
        }


        #endregion


        #region Methods

        /// <summary>
        /// Sets the values of the property set to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so PropertyChanged fires once for each property unless
            // notifications are off. The method is virtual and the constructor calls it, so an
            // override runs before the derived constructor body.
            HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Set the values of the property set to the values the parameter property set.
        /// </summary>
        public void SetValues(CHUD001Bluetooth_Exp_RxINPUT_CHANNEL hud001bluetooth_exp_rxinput_channel)
        {
            // Copies field by field through the setters. Values from an instance that passed these
            // same checks are normally stored unchanged.
            HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = hud001bluetooth_exp_rxinput_channel.HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = hud001bluetooth_exp_rxinput_channel.ID;
            RmrLabel = hud001bluetooth_exp_rxinput_channel.RmrLabel;
            RmrType = hud001bluetooth_exp_rxinput_channel.RmrType;
        }

        public override bool Equals(object other)
        {
            // A null argument fails this type test and returns false. An instance of a derived
            // type passes the test and is compared on these four fields alone.
            if (!(other is CHUD001Bluetooth_Exp_RxINPUT_CHANNEL))
            {
                return false;
            }

            if (_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER != ((CHUD001Bluetooth_Exp_RxINPUT_CHANNEL)other)._HUD001Bluetooth_Exp_RxINPUT_CHANNEL.HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
            {
                return false;
            }

            if (_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.ID != ((CHUD001Bluetooth_Exp_RxINPUT_CHANNEL)other)._HUD001Bluetooth_Exp_RxINPUT_CHANNEL.ID)
            {
                return false;
            }

            if (_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel != ((CHUD001Bluetooth_Exp_RxINPUT_CHANNEL)other)._HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel)
            {
                return false;
            }

            if (_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrType != ((CHUD001Bluetooth_Exp_RxINPUT_CHANNEL)other)._HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrType)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The GetHashCode method for property set CHUD001Bluetooth_Exp_RxINPUT_CHANNEL
        /// </summary>
        public override int GetHashCode()
        {
            // The hash code comes from the same four fields that Equals compares.
            unchecked
            {
                // Uses the usual 17/31 multiply-and-add mix. The unchecked block lets the products
                // wrap around instead of throwing on overflow, and a null string contributes 0.
                int hash = 17;
                hash = hash * 31 + _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.GetHashCode();
                hash = hash * 31 + _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.ID.GetHashCode();
                hash = hash * 31 + (_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel == null ? 0 : _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel.GetHashCode());
                hash = hash * 31 + (_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrType == null ? 0 : _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrType.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Evaluates all of the property set properties.  Evaluates true if 1 or more properties hold a valid value.
        /// </summary>
        public virtual bool IsValid()
        {
            // Returns true as soon as any one field passes. Every write to the channel number goes
            // through the clamping setter, and the byte defaults to 0, so this first check passes
            // for any stored channel number.
            if (IsValidHUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
            {
                return true;
            }

            if (IsValidID(_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.ID))
            {
                return true;
            }

            if (IsValidRmrLabel(_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel))
            {
                return true;
            }

            if (IsValidRmrType(_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.RmrType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Get the payload values and return the string.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "2,<ID>," prefix and hands it to the overload below. With ID 5 and
            // channel 3, the text appended is "2,5,2,1,3\r\n".
            string configBeginning = string.Format("{0},{1},", (UInt16)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Get the payload values and return the string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to the existing configString rather than replacing it, so repeated calls
            // build up one line per call. After the given prefix it writes 2 and 1, then the
            // channel number.
            configString = configString +
                string.Format("{0}{1},{2},{3}\r\n",
                              configBeginning, (UInt16)2, (UInt16)1, HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Get the payload values and return the string.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this method overwrites configString. With ID 5 the result
            // is "2,5".
            configString = string.Format("{0},{1}", (UInt16)2, ID);
        }

        /// <summary>
        /// Set the macro string.
        /// </summary>
        /// <param name="subBlockNumber">The number of the subblock in the command.</param>
        /// <param name="parameterNumber">The number of the parameter to be set.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Clears the output first, so any other pair of subBlockNumber and parameterNumber
            // leaves the result empty.
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 2, parameter 1 maps to the channel number, which matches the "2,1"
            // pair written by GetEPAConfigString. With prefix "M" and channel 7 the result is
            // "M,7".
            if ((subBlockNumber == 2) && (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}", prefix, HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }

        /// <summary>
        /// Get the payload length.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds 6 and 0, so the string returned is always "6".
            UInt32 packetLength = HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize;

            packetLength += ID_MaxParameterSize;


            payloadLength = string.Format("{0}", packetLength);
        }

        /// <summary>
        /// Get the payload values and return the string.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel number to the payload already built. The call passes the number,
            // the field size of 6 and the count of its decimal digits; channel 12, for example,
            // passes a digit count of 2.
            payload = payload + C1Packet.ConvertNumberToString(HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Set the property values from the payload string.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at index 0, and one field of up to 6 characters is consumed.
            int packetIndex = 0;
            // A result outside 0..255 makes Convert.ToByte throw before the setter's clamp to 16
            // is ever reached. A result in range is then clamped like any other write.
            HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref packetIndex, HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Defaults to true when called with no argument. Passing false silences both the setters
        /// and OnPropertyChanged until this method is called again with true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion

        #region Private/Protected Methods

        protected bool IsValidHUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte hud001bluetooth_exp_rxinput_channel_input_channel_number)
        {
            bool valid = true;

            // Accepts 0..16 inclusive, which is the same range the setter clamps to.
            if (hud001bluetooth_exp_rxinput_channel_input_channel_number < 0 || hud001bluetooth_exp_rxinput_channel_input_channel_number > 16)
            {
                valid = false;
            }
            else if ((hud001bluetooth_exp_rxinput_channel_input_channel_number % 1) != 0 && hud001bluetooth_exp_rxinput_channel_input_channel_number != 16)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // Accepts 0 up to 0xFFFFFF00 inclusive, the same bound the ID setter clamps to.
            if (id < 0 || id > 4294967040) // 0xFFFFFF00
            {
                valid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040) // 0xFFFFFF00
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Rejects null and any string longer than 255 characters, so the empty string counts
            // as valid.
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

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers and notifications are on. The flag is
        /// checked again here, even though each setter also checks it before calling.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
        #region Data

        /// <summary>
        /// The single store for all four property values. Only the properties, the constructor and
        /// Equals and GetHashCode touch it.
        /// </summary>
        private SHUD001Bluetooth_Exp_RxINPUT_CHANNEL _HUD001Bluetooth_Exp_RxINPUT_CHANNEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts as true, so setters notify listeners from construction onward unless
        /// SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion
    }
}
