/*
 * Holds an input mode flag and an input state flag (each kept at 0 or 1), a UInt32 ID and two
 * strings of up to 255 characters in one private struct. Each value is exposed through a property
 * that clamps, validates and raises PropertyChanged while notifications are on. Static descriptors
 * give each field a parameter number, a maximum size and a property ID. The payload methods use
 * those sizes for a 6-character command payload holding both flags as 3-character numbers. The
 * config, group and macro strings tag the block with sub-block number 8, and only the mode appears
 * in the config and macro text. Construction runs SetDefaultValues and then, for the copy
 * constructor, SetValues, so every value passes through the setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013D20Microphone_ExpGPIO_IN1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Both flags and the ID start at 0 from the struct default; the two strings are seeded in
        /// the constructor.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013D20Microphone_ExpGPIO_IN1
        {
            public byte GPIO_IN1_MODE;
            public byte GPIO_IN1_STATE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP013D20Microphone_ExpGPIO_IN1 _TIMP013D20Microphone_ExpGPIO_IN1 = new STIMP013D20Microphone_ExpGPIO_IN1();
        protected List<XElement> _UnknownNodes = new List<XElement> { };
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute> { };
        /// <summary>
        /// Defaults to true and is changed only by SetSendNotification. The setters and
        /// OnPropertyChanged both check it before raising PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Seeds the strings with String.Empty so neither is null before SetDefaultValues sends ""
        /// through the setters.
        /// </summary>
        public CTIMP013D20Microphone_ExpGPIO_IN1()
        {
            _TIMP013D20Microphone_ExpGPIO_IN1.RmrLabel = String.Empty;
            _TIMP013D20Microphone_ExpGPIO_IN1.RmrType = String.Empty;
            SetDefaultValues();            // set local members

        }
        /// <summary>
        /// Runs the parameterless constructor first, then copies the source through the setters. A
        /// null source throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP013D20Microphone_ExpGPIO_IN1(CTIMP013D20Microphone_ExpGPIO_IN1 timp013d20microphone_expgpio_in1)
            : this()
        {
            // set values from other   
            SetValues(timp013d20microphone_expgpio_in1);

        }
        ~CTIMP013D20Microphone_ExpGPIO_IN1() { }


        /// <summary>
        /// Values above 1 become 1 (3 stores 1). The notification fires even when the value is
        /// equal or rejected.
        /// </summary>
        public byte GPIO_IN1_MODE
        {
            get { return _TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_MODE; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_MODE)
                {
                    byte new_v = value;
                    if (value > 1) new_v = 1;
                    if (value < 0) new_v = 0;
                    if (IsValidGPIO_IN1_MODE(new_v))
                    {
                        _TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_MODE = new_v;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("GPIO_IN1_MODE");
            }
        }
        /// <summary>
        /// Clamped like the mode, but it is carried only in the command payload, not in the config
        /// or macro strings.
        /// </summary>
        public byte GPIO_IN1_STATE
        {
            get { return _TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_STATE; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_STATE)
                {
                    byte new_v = value;
                    if (value > 1) new_v = 1;
                    if (value < 0) new_v = 0;
                    if (IsValidGPIO_IN1_STATE(new_v))
                    {
                        _TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_STATE = new_v;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("GPIO_IN1_STATE");
            }
        }
        public UInt32 ID
        {
            get { return _TIMP013D20Microphone_ExpGPIO_IN1.ID; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpGPIO_IN1.ID)
                {
                    UInt32 new_v = value;
                    // Anything above 0xFFFFFF00 is pinned to 0xFFFFFF00, so IsValidID accepts the
                    // result.
                    if (value > 0xFFFFFF00) new_v = 0xFFFFFF00;
                    if (value < 0) new_v = 0;
                    if (IsValidID(new_v))
                    {
                        _TIMP013D20Microphone_ExpGPIO_IN1.ID = new_v;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// A null or over-255-character value is ignored and the old label kept, but
        /// PropertyChanged still fires.
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP013D20Microphone_ExpGPIO_IN1.RmrLabel; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpGPIO_IN1.RmrLabel)
                {
                    String new_v = value;
                    if (IsValidRmrLabel(new_v))
                    {
                        _TIMP013D20Microphone_ExpGPIO_IN1.RmrLabel = new_v;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public String RmrType
        {
            get { return _TIMP013D20Microphone_ExpGPIO_IN1.RmrType; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpGPIO_IN1.RmrType)
                {
                    String new_v = value;
                    if (IsValidRmrType(new_v))
                    {
                        _TIMP013D20Microphone_ExpGPIO_IN1.RmrType = new_v;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// The mode is parameter 1 with property ID 2332 and the state is parameter 2 with 2333.
        /// Both have width 3, and these widths drive the payload length and parsing.
        /// </summary>
        static public UInt32 GPIO_IN1_MODE_ParameterNumber
        {
            get { return 1; }
        }
        static public UInt32 GPIO_IN1_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        static public UInt32 GPIO_IN1_MODE_PropertyID
        {
            get { return 2332; }
        }
        static public UInt32 GPIO_IN1_STATE_ParameterNumber
        {
            get { return 2; }
        }
        static public UInt32 GPIO_IN1_STATE_MaxParameterSize
        {
            get { return 3; }
        }
        static public UInt32 GPIO_IN1_STATE_PropertyID
        {
            get { return 2333; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they take no space in the
        /// command payload.
        /// </summary>
        static public UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        static public UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        static public UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        static public UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        static public UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        static public UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        static public UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        static public UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        static public UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        /// <summary>
        /// Resets through the setters, so each reset can raise PropertyChanged. It is virtual and
        /// runs from the constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GPIO_IN1_MODE = 0;                                                           // GPIO_IN1_MODE (1, 2332)
            GPIO_IN1_STATE = 0;                                                          // GPIO_IN1_STATE (2, 2333)
            ID = 0;                                                                      // ID (0, 0)
            RmrLabel = ""; // RmrLabel (0, 0)
            RmrType = ""; // RmrType (0, 0)
        }

        /// <summary>
        /// Copies in the order shown through this instance's setters, so each value is clamped and
        /// checked again.
        /// </summary>
        public void SetValues(CTIMP013D20Microphone_ExpGPIO_IN1 timp013d20microphone_expgpio_in1)
        {
            GPIO_IN1_MODE = timp013d20microphone_expgpio_in1.GPIO_IN1_MODE; // GPIO_IN1_MODE (1, 2332)
            GPIO_IN1_STATE = timp013d20microphone_expgpio_in1.GPIO_IN1_STATE; // GPIO_IN1_STATE (2, 2333)
            ID = timp013d20microphone_expgpio_in1.ID; // ID (0, 0)
            RmrLabel = timp013d20microphone_expgpio_in1.RmrLabel; // RmrLabel (0, 0)
            RmrType = timp013d20microphone_expgpio_in1.RmrType; // RmrType (0, 0)
        }
        /// <summary>
        /// True only for an object of this type (or a derived one) whose five fields match; the
        /// strings are compared ordinally and case-sensitively.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013D20Microphone_ExpGPIO_IN1
                && _TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_MODE == ((CTIMP013D20Microphone_ExpGPIO_IN1)other)._TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_MODE // GPIO_IN1_MODE (1, 2332)
                && _TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_STATE == ((CTIMP013D20Microphone_ExpGPIO_IN1)other)._TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_STATE // GPIO_IN1_STATE (2, 2333)
                && _TIMP013D20Microphone_ExpGPIO_IN1.ID == ((CTIMP013D20Microphone_ExpGPIO_IN1)other)._TIMP013D20Microphone_ExpGPIO_IN1.ID // ID (0, 0)
                && _TIMP013D20Microphone_ExpGPIO_IN1.RmrLabel == ((CTIMP013D20Microphone_ExpGPIO_IN1)other)._TIMP013D20Microphone_ExpGPIO_IN1.RmrLabel // RmrLabel (0, 0)
                && _TIMP013D20Microphone_ExpGPIO_IN1.RmrType == ((CTIMP013D20Microphone_ExpGPIO_IN1)other)._TIMP013D20Microphone_ExpGPIO_IN1.RmrType; // RmrType (0, 0)
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidGPIO_IN1_MODE(_TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_MODE) ||               // @ TIMP013D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE (1, 2332)
            IsValidGPIO_IN1_STATE(_TIMP013D20Microphone_ExpGPIO_IN1.GPIO_IN1_STATE) ||               // @ TIMP013D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE (2, 2333)
            IsValidID(_TIMP013D20Microphone_ExpGPIO_IN1.ID) ||               // @ ID (0, 0)
            IsValidRmrLabel(_TIMP013D20Microphone_ExpGPIO_IN1.RmrLabel) ||               // @ RMR Label (0, 0)
            IsValidRmrType(_TIMP013D20Microphone_ExpGPIO_IN1.RmrType);                // @ RMR Type (0, 0)
        }
        public virtual void GetEPAConfigString(ref String configString)
        {
            // Builds the prefix "8,<ID>," (ID 5 gives "8,5,") for the overload below.
            string configBeginning = String.Format("{0},{1},", 8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends one CRLF-terminated line. With ID 5 and mode 1 it adds "8,5,8,1,1\r\n",
            // where sub-block 8 and parameter 1 repeat after the prefix. Because it appends, a
            // caller can gather lines from several blocks into one string.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 1, GPIO_IN1_MODE);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Replaces configString, so ID 5 leaves exactly "8,5".
            configString = string.Format("{0},{1}", 8, ID);
        }
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            macrostring = string.Empty;
            string parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Text is produced only for sub-block 8, parameter 1: prefix "P" with mode 1 gives
            // "P,1". Any other sub-block or parameter leaves macrostring empty.
            if (subBlockNumber == 8)
            {
                switch (parameterNumber)
                {
                    case 1:  // GPIO_IN1_MODE
                        macrostring = string.Format("{0},{1}", prefix, GPIO_IN1_MODE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums the maximum sizes: 3 + 3 + 0 = 6, returned as decimal text.
            UInt32 payload = GPIO_IN1_MODE_MaxParameterSize // @GPIO_IN1_MODE (1, 2332), max 3
                + GPIO_IN1_STATE_MaxParameterSize // @GPIO_IN1_STATE (2, 2333), max 3
                + ID_MaxParameterSize; // @ID (0, 0), max 0
            payloadLength = String.Format("{0}", payload);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends the mode and then the state. Each goes through ConvertNumberToString with
            // width 3 and the value's digit count. This order must match SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(GPIO_IN1_MODE, GPIO_IN1_MODE_MaxParameterSize, GPIO_IN1_MODE.ToString().Length); // @TIMP013D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE (1, 2332)
            payload += C1Packet.ConvertNumberToString(GPIO_IN1_STATE, GPIO_IN1_STATE_MaxParameterSize, GPIO_IN1_STATE.ToString().Length); // @TIMP013D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE (2, 2333)
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int start = 0;
            // Parsing starts at offset 0 with start passed by ref, so the state read continues
            // where the mode read stopped. Convert.ToByte throws if a number does not fit a byte,
            // and the setters clamp anything above 1 to 1.
            GPIO_IN1_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, GPIO_IN1_MODE_MaxParameterSize)); // @TIMP013D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE (1, 2332)
            GPIO_IN1_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, GPIO_IN1_STATE_MaxParameterSize)); // @TIMP013D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE (2, 2333)
        }

        /// <summary>
        /// Passing false stops setters from raising PropertyChanged until this is called again with
        /// true; values are still stored.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts exactly 0 and 1; the state check below uses the same rule.
        /// </summary>
        protected bool IsValidGPIO_IN1_MODE(byte gpio_in1_mode)
        {
            bool valid = true;
            if (gpio_in1_mode < 0 || gpio_in1_mode > 1)
            {
                valid = false;
            }
            else if (gpio_in1_mode % 1 != 0 && gpio_in1_mode != 1)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidGPIO_IN1_STATE(byte gpio_in1_state)
        {
            bool valid = true;
            if (gpio_in1_state < 0 || gpio_in1_state > 1)
            {
                valid = false;
            }
            else if (gpio_in1_state % 1 != 0 && gpio_in1_state != 1)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Valid when non-null and at most 255 characters long; RmrType shares the rule.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Reads the delegate into a local once, so an unsubscribe between the null test and the
        /// call cannot null it out. Notifications are also gated on _SendNotification here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && _SendNotification == true)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
