/*
 * Holds one mic input channel record made of a channel number, a numeric ID and two text fields,
 * and raises change events when they are set. It also turns the channel number into and out of EPA
 * config, macro and payload text. Each public property writes through its setter into one private
 * struct, either clamping the number or dropping text that fails the length check. The setter then
 * raises PropertyChanged while notifications are enabled. The constructors, SetDefaultValues and
 * SetValues all go through those same setters, so defaults and copies follow the same rules. The
 * ID appears only as the prefix of config strings, and the two text fields never appear in any EPA
 * string.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public  class CTIMP017Bma360_MicINPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the backing values for all four public properties. The class keeps a single
        /// instance in the field below, so Equals can compare two objects field by field without
        /// going through the getters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP017Bma360_MicINPUT_CHANNEL
        {
            public byte TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP017Bma360_MicINPUT_CHANNEL _TIMP017Bma360_MicINPUT_CHANNEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates both the setters and OnPropertyChanged. It starts true, and SetSendNotification is
        /// the only method here that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty first so the setters' comparisons start from empty text
        /// rather than null. SetDefaultValues then writes every field through its setter, which
        /// raises no event here because no handler can be attached yet.
        /// </summary>
        public CTIMP017Bma360_MicINPUT_CHANNEL()
        {
            _TIMP017Bma360_MicINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP017Bma360_MicINPUT_CHANNEL.RmrType = string.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// Builds the defaults first, then copies every field through the setters, so the copy
        /// obeys the same clamping and length rules. A null source throws when SetValues reads its
        /// first property.
        /// </summary>
        public CTIMP017Bma360_MicINPUT_CHANNEL(CTIMP017Bma360_MicINPUT_CHANNEL timp017bma360_micinput_channel) : this()
        {
            this.SetValues(timp017bma360_micinput_channel);
        }
        //should not need a destructor
        ~CTIMP017Bma360_MicINPUT_CHANNEL()
        {
        }

        public byte TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return (_TIMP017Bma360_MicINPUT_CHANNEL.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER); }
            // A value that differs from the stored one is clamped to at most 16, checked and
            // stored. The event is raised afterwards whether or not anything changed, so assigning
            // the current value still notifies listeners. For example, assigning 20 stores 16 and
            // assigning 7 stores 7.
            set
            {
                if (value != _TIMP017Bma360_MicINPUT_CHANNEL.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte timp017bma360_micinput_channel_input_channel_number = value;
                    if (timp017bma360_micinput_channel_input_channel_number > 16)
                    {
                        timp017bma360_micinput_channel_input_channel_number = 16;
                    }
                    if (timp017bma360_micinput_channel_input_channel_number < 0)
                    {
                        timp017bma360_micinput_channel_input_channel_number = 0;
                    }
                    if (IsValidTIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(timp017bma360_micinput_channel_input_channel_number))
                    {
                        _TIMP017Bma360_MicINPUT_CHANNEL.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017bma360_micinput_channel_input_channel_number;
                    }
                    else
                    {
                        ;
                    }
                }
                else
                {
                    ;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }
        }
        //
        //TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        //
        public static UInt32 TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            // Parameter number 1 is written after block number 10 in config strings. It is also
            // the only parameter that GetEPAMacroString answers to.
            get { return (1); }
        }
        //
        //TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        //
        public static UInt32 TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            // Six is the width handed to C1Packet when the channel number is encoded or decoded.
            // Because the ID contributes zero, it is also the whole payload length that
            // GetEPAPayloadLength reports.
            get { return (6); }
        }
        //
        //TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        //
        public static UInt32 TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return (0xF2B); }
        }

        public UInt32 ID
        {
            get { return (_TIMP017Bma360_MicINPUT_CHANNEL.ID); }
            // Values above 4294967040 are lowered to that limit before validation, so IsValidID
            // accepts whatever reaches it from here. For example, 4294967295 is stored as
            // 4294967040. As with the channel number, the event fires even when the value is
            // unchanged.
            set
            {
                if (value != _TIMP017Bma360_MicINPUT_CHANNEL.ID)
                {
                    UInt32 id = value;
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    if (IsValidID(id))
                    {
                        _TIMP017Bma360_MicINPUT_CHANNEL.ID = id;
                    }
                    else
                    {
                        ;
                    }
                }
                else
                {
                    ;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        //
        //ID
        //
        public static UInt32 ID_ParameterNumber
        {
            get { return (0); }
        }
        //
        //ID
        //
        public static UInt32 ID_MaxParameterSize
        {
            // A size of zero keeps the ID out of the payload length.
            get { return (0); }
        }
        //
        //ID
        //
        public static UInt32 ID_PropertyID
        {
            get { return (0x1568); }
        }

        public string RmrLabel
        {
            get { return (_TIMP017Bma360_MicINPUT_CHANNEL.RmrLabel); }
            // Strings are compared by value. A null, or a string longer than 255 characters, fails
            // IsValidRmrLabel and leaves the old text in place without an error, but the event
            // still fires.
            set
            {
                if (value != _TIMP017Bma360_MicINPUT_CHANNEL.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017Bma360_MicINPUT_CHANNEL.RmrLabel = rmrlabel;
                    }
                    else
                    {
                        ;
                    }
                }
                else
                {
                    ;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        //
        //RmrLabel
        //
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return (0); }
        }
        //
        //RmrLabel
        //
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return (0); }
        }
        //
        //RmrLabel
        //
        public static UInt32 RmrLabel_PropertyID
        {
            get { return (0x10002); }
        }

        public string RmrType
        {
            get { return (_TIMP017Bma360_MicINPUT_CHANNEL.RmrType); }
            // Follows the same rule as RmrLabel: text of 0 to 255 characters is stored, and
            // anything else is ignored silently while listeners are still notified.
            set
            {
                if (value != _TIMP017Bma360_MicINPUT_CHANNEL.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP017Bma360_MicINPUT_CHANNEL.RmrType = rmrtype;
                    }
                    else
                    {
                        ;
                    }
                }
                else
                {
                    ;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        //
        //RmrType
        //
        public static UInt32 RmrType_ParameterNumber
        {
            get { return (0); }
        }
        //
        //RmrType
        //
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return (0); }
        }
        //
        //RmrType
        //
        public static UInt32 RmrType_PropertyID
        {
            get { return (0x10003); }
        }

        /// <summary>
        /// Assigns each field through its setter, so clamping, validation and notification all
        /// apply. Because this method is virtual and is called from the constructor, an override
        /// runs before any derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //
            //TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
            //
            TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            //
            //ID
            //
            ID = 0;
            //
            //RmrLabel
            //
            RmrLabel = "";
            //
            //RmrType
            //
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so validation
        /// and notifications apply to each copied value. The source's ID is clamped again, which
        /// has no effect because the source already holds a clamped value.
        /// </summary>
        public void SetValues(CTIMP017Bma360_MicINPUT_CHANNEL timp017bma360_micinput_channel)
        {
            //
            //TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
            //
            TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017bma360_micinput_channel.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            //
            //ID
            //
            ID = timp017bma360_micinput_channel.ID;
            //
            //RmrLabel
            //
            RmrLabel = timp017bma360_micinput_channel.RmrLabel;
            //
            //RmrType
            //
            RmrType = timp017bma360_micinput_channel.RmrType;
        }

        /// <summary>
        /// Compares all four stored values. The text fields use string ==, which compares contents,
        /// so two separately built objects with the same values are equal. An object of any other
        /// type, or null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual = false;
            if (other is CTIMP017Bma360_MicINPUT_CHANNEL &&
                _TIMP017Bma360_MicINPUT_CHANNEL.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP017Bma360_MicINPUT_CHANNEL)other)._TIMP017Bma360_MicINPUT_CHANNEL.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
                && _TIMP017Bma360_MicINPUT_CHANNEL.ID == ((CTIMP017Bma360_MicINPUT_CHANNEL)other)._TIMP017Bma360_MicINPUT_CHANNEL.ID
                && _TIMP017Bma360_MicINPUT_CHANNEL.RmrLabel == ((CTIMP017Bma360_MicINPUT_CHANNEL)other)._TIMP017Bma360_MicINPUT_CHANNEL.RmrLabel
                && _TIMP017Bma360_MicINPUT_CHANNEL.RmrType == ((CTIMP017Bma360_MicINPUT_CHANNEL)other)._TIMP017Bma360_MicINPUT_CHANNEL.RmrType
               )
            {
                isEqual = true;
            }
            else
            {
                isEqual = false;
            }
            return (isEqual);
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        /// <summary>
        /// Returns true as soon as any one field passes its own check. The || operator evaluates
        /// left to right and stops at the first success.
        /// </summary>
        public virtual bool IsValid()
        {
            bool isValid = false;
            if (IsValidTIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP017Bma360_MicINPUT_CHANNEL.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                IsValidID(_TIMP017Bma360_MicINPUT_CHANNEL.ID) ||
                IsValidRmrLabel(_TIMP017Bma360_MicINPUT_CHANNEL.RmrLabel) ||
                IsValidRmrType(_TIMP017Bma360_MicINPUT_CHANNEL.RmrType)
               )
            {
                isValid = true;
            }
            else
            {
                isValid = false;
            }
            return (isValid);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block number 10 followed by the ID, so ID 5 gives "10,5,".
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line instead of replacing the string, so repeated calls build up a
            // multi-line config. With prefix "10,5," and channel 3, the added text is
            // "10,5,10,1,3" followed by CR LF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new Object[] { configBeginning, (ushort)10, CTIMP017Bma360_MicINPUT_CHANNEL.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber, TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER });

        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString. With ID 5 the result is
            // "10,5", with no trailing comma or line end.
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first so the caller gets an empty string for any pair other than block 10,
            // parameter 1. For that pair, with prefix "P" and channel 3, the result is "P,3".
            macrostring = string.Empty;
            if (subBlockNumber == 10 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", new object[] { prefix, TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER });
            }
            else
            {
                ;
            }
        }
        //get payload length
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds 6 and 0, so the reported length is "6".
            UInt32 length = CTIMP017Bma360_MicINPUT_CHANNEL.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + CTIMP017Bma360_MicINPUT_CHANNEL.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        //get block payload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel number encoded with width 6. The third argument is the digit
            // count of its decimal text: 12 gives 2, and 3 gives 1.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER,
                                                               CTIMP017Bma360_MicINPUT_CHANNEL.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize,
                                                               TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString( ).Length);
        }
        //set block payload
        public virtual void SetEPACommandPayload(string payload)
        {
            // Decoding starts at the beginning of the payload and the advanced index is then
            // discarded, so only the first field is read.
            int startIndex = 0;
            // The decoded number passes through Convert.ToByte and then the setter. A value that
            // fits in a byte but exceeds 16, such as 40, is therefore stored as 16.
            TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP017Bma360_MicINPUT_CHANNEL.TIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Passing false silences every property event until this is called again with true. Values
        /// still change while events are silenced.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 to 16 inclusive. Because a byte can never be below zero, only the upper bound
        /// can reject a value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp017bma360_micinput_channel_input_channel_number)
        {
            bool isValid = true;
            if (timp017bma360_micinput_channel_input_channel_number < 0 || timp017bma360_micinput_channel_input_channel_number > 16)
            {
                isValid = false;
            }
            else
            {
                if ((timp017bma360_micinput_channel_input_channel_number % 1 != 0) && (timp017bma360_micinput_channel_input_channel_number != 16))
                {
                    isValid = false;
                }
            }
            return (isValid);
        }

        /// <summary>
        /// Accepts every value up to 4294967040, the same limit the ID setter clamps to before
        /// calling this.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else
            {
                if ((id % 1 != 0) && (id != 4294967040))
                {
                    isValid = false;
                }
            }
            return (isValid);
        }

        /// <summary>
        /// Rejects null and accepts any other string of up to 255 characters, including the empty
        /// string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((rmrlabel == null))
            {
                isValid = false;
            }
            else if ((rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// Applies the same 0 to 255 character rule as IsValidRmrLabel, with null rejected.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null))
            {
                isValid = false;
            }
            else if ((rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// Declared virtual so that a subclass can override the event accessors.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the flag again, so direct calls from a subclass are also silenced while
        /// notifications are off. It does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
