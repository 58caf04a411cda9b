/*
 * Holds one block of settings: a mode and a state, each limited to 0 or 1, plus an ID and two
 * free-text fields (RmrLabel and RmrType). It converts these values to and from the EPA text
 * formats. Every value sits in one private struct and is written only through the property
 * setters. Those setters clamp, validate, store and then raise PropertyChanged, so the
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload all follow the same rules.
 * Config, group config and macro strings use sub-block number 11. The command payload carries mode
 * then state in fixed-width fields, and SetEPACommandPayload must read them back in that same
 * order.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
    public class CTIMP017D20Microphone_ExpGPIO_OUT2 : INotifyPropertyChanged
    {                
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters still store new values but raise no PropertyChanged.
        /// SetSendNotification sets this flag, and OnPropertyChanged checks it a second time before
        /// firing.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Every property value is kept in this single struct, and Equals compares its fields one
        /// by one. Sequential layout with Pack=1 means no padding is inserted between fields if the
        /// struct is marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017D20Microphone_ExpGPIO_OUT2
        {
            public byte TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE;
            public byte TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// This is the one backing store for all five public properties, and it is only reached
        /// through their getters and setters inside this class.
        /// </summary>
        private STIMP017D20Microphone_ExpGPIO_OUT2 _TIMP017D20Microphone_ExpGPIO_OUT2 = new STIMP017D20Microphone_ExpGPIO_OUT2();

        public CTIMP017D20Microphone_ExpGPIO_OUT2()
        {
            // The string fields start as empty strings so the struct does not hold null strings
            // before SetDefaultValues assigns them through the setters.
            _TIMP017D20Microphone_ExpGPIO_OUT2.RmrLabel = string.Empty;
            _TIMP017D20Microphone_ExpGPIO_OUT2.RmrType = string.Empty;
            // SetDefaultValues is virtual and called from the constructor, so a derived override
            // runs before the derived constructor body. No handler can be attached yet, so the
            // setters' PropertyChanged calls fire nothing here.
            SetDefaultValues();

        }
        //copy constructor
        public CTIMP017D20Microphone_ExpGPIO_OUT2(CTIMP017D20Microphone_ExpGPIO_OUT2 timp017d20microphone_expgpio_out2)
            : this()
        {
            // The copy first gets the defaults from this(), then takes each source value through
            // the setters, so it passes the same clamping and validation. A null source throws
            // when SetValues reads its first property.
            SetValues(timp017d20microphone_expgpio_out2);
        }

        // destructor
        ~CTIMP017D20Microphone_ExpGPIO_OUT2()
        {}

        /// <summary>
        /// The mode is limited to 0 or 1. It is written into the first field of the command payload
        /// and is the only parameter emitted by the config and macro strings.
        /// </summary>
        public byte TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE;
            }
            set
            {
                // If the value equals the one already stored, the clamp and store steps are
                // skipped, but the notification below is still raised.
                if (value != _TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE)
                {
                    byte timp017d20microphone_expgpio_out2_gpio_out2_mode = value;

                    // Out-of-range input is clamped rather than rejected: setting 5 stores 1.
                    // After clamping the value is always 0 or 1, so the validity check that
                    // follows accepts it.
                    if (timp017d20microphone_expgpio_out2_gpio_out2_mode > 1) { timp017d20microphone_expgpio_out2_gpio_out2_mode = 1; }
                    if (timp017d20microphone_expgpio_out2_gpio_out2_mode < 0) { timp017d20microphone_expgpio_out2_gpio_out2_mode = 0; }
                    
                    if(IsValidTIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE(timp017d20microphone_expgpio_out2_gpio_out2_mode))
                        _TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = timp017d20microphone_expgpio_out2_gpio_out2_mode;
                }
                // This runs whether or not the stored value changed, so assigning the current
                // value again still raises PropertyChanged.
                if (_SendNotification) { OnPropertyChanged("TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE"); }
            }
        }
        /// <summary>
        /// The state follows the same 0..1 clamping as the mode. It goes into the command payload
        /// after the mode, but it does not appear in the config or macro strings.
        /// </summary>
        public byte TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE)
                {
                    byte timp017d20microphone_expgpio_out2_gpio_out2_state = value;

                    // Example: setting 200 stores 1 and setting 0 stores 0.
                    if (timp017d20microphone_expgpio_out2_gpio_out2_state > 1) { timp017d20microphone_expgpio_out2_gpio_out2_state = 1; }
                    if (timp017d20microphone_expgpio_out2_gpio_out2_state < 0) { timp017d20microphone_expgpio_out2_gpio_out2_state = 0; }
                    
                    if(IsValidTIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE(timp017d20microphone_expgpio_out2_gpio_out2_state))
                        _TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = timp017d20microphone_expgpio_out2_gpio_out2_state;
                }
                if (_SendNotification) { OnPropertyChanged("TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE"); }
            }
        }
        /// <summary>
        /// The ID is not part of the command payload. It is written as the second field at the
        /// start of each config and group config line.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_OUT2.ID;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_OUT2.ID)
                {
                    UInt32 id = value;

                    // Values above 4294967040 are clamped down to it: setting 4294967295 stores
                    // 4294967040.
                    if (id > 4294967040) { id = 4294967040; }
                    if (id < 0) { id = 0; }
                    
                    if(IsValidID(id))
                        _TIMP017D20Microphone_ExpGPIO_OUT2.ID = id;
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }
        /// <summary>
        /// There is no clamping for the text fields: null or anything longer than 255 characters
        /// fails IsValidRmrLabel, and the old value is kept while PropertyChanged still fires.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_OUT2.RmrLabel;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_OUT2.RmrLabel)
                {
                    string rmrlabel = value;
                    
                    if(IsValidRmrLabel(rmrlabel))
                        _TIMP017D20Microphone_ExpGPIO_OUT2.RmrLabel = rmrlabel;
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }
        /// <summary>
        /// This uses the same rule as RmrLabel: the value is stored only if it is non-null and at
        /// most 255 characters long.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_OUT2.RmrType;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_OUT2.RmrType)
                {
                    string rmrtype = value;
                    
                    if(IsValidRmrType(rmrtype))
                        _TIMP017D20Microphone_ExpGPIO_OUT2.RmrType = rmrtype;
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

        /// <summary>
        /// ParameterNumber is the number written after the sub-block in config lines and matched in
        /// GetEPAMacroString. MaxParameterSize is the field width that GetEPACommandPayload and
        /// SetEPACommandPayload use, and it is summed by GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_ParameterNumber { get { return 1; } }
        public static uint TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize { get { return 3; } }
        public static uint TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_PropertyID { get { return 2422; } }

        public static uint TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_ParameterNumber { get { return 2; } }
        public static uint TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize { get { return 3; } }
        public static uint TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_PropertyID { get { return 2423; } }

        /// <summary>
        /// The ID and the two text fields have parameter number 0 and size 0, so they add nothing
        /// to the payload length and are not carried in the command payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }




        /// <summary>
        /// Every value is reset through its setter, so a handler attached at this point receives
        /// five PropertyChanged events unless notifications have been turned off.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = 0;

            TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = 0;

            ID = 0;

            RmrLabel = "";

            RmrType = "";
        }

        //Mimic the structure of the copy constructor.
        public void SetValues(CTIMP017D20Microphone_ExpGPIO_OUT2 timp017d20microphone_expgpio_out2)
        {
            // Each property is copied through its public setter, in declaration order, so every
            // value is clamped and validated again and raises its own notification.
            TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = timp017d20microphone_expgpio_out2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE;

            TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = timp017d20microphone_expgpio_out2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE;

            ID = timp017d20microphone_expgpio_out2.ID;

            RmrLabel = timp017d20microphone_expgpio_out2.RmrLabel;

            RmrType = timp017d20microphone_expgpio_out2.RmrType;
        }
        
        /// <summary>
        /// Equality compares the five struct fields. The two strings are compared by value with the
        /// string == operator.
        /// </summary>
        public override bool Equals(object other)
        {
            // ignore _UnknownNodes and _UnknownAttributes, since they aren't part of the logic.
            return other is CTIMP017D20Microphone_ExpGPIO_OUT2 && (_TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE == ((CTIMP017D20Microphone_ExpGPIO_OUT2)other)._TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE) && (_TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE == ((CTIMP017D20Microphone_ExpGPIO_OUT2)other)._TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE) && (_TIMP017D20Microphone_ExpGPIO_OUT2.ID == ((CTIMP017D20Microphone_ExpGPIO_OUT2)other)._TIMP017D20Microphone_ExpGPIO_OUT2.ID) && (_TIMP017D20Microphone_ExpGPIO_OUT2.RmrLabel == ((CTIMP017D20Microphone_ExpGPIO_OUT2)other)._TIMP017D20Microphone_ExpGPIO_OUT2.RmrLabel) && (_TIMP017D20Microphone_ExpGPIO_OUT2.RmrType == ((CTIMP017D20Microphone_ExpGPIO_OUT2)other)._TIMP017D20Microphone_ExpGPIO_OUT2.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                IsValidTIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE(_TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE)
                ||
                IsValidTIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE(_TIMP017D20Microphone_ExpGPIO_OUT2.TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE)
                ||
                IsValidID(_TIMP017D20Microphone_ExpGPIO_OUT2.ID)
                ||
                IsValidRmrLabel(_TIMP017D20Microphone_ExpGPIO_OUT2.RmrLabel)
                ||
                IsValidRmrType(_TIMP017D20Microphone_ExpGPIO_OUT2.RmrType)
                );
        }


        /// <summary>
        /// Builds the line prefix from sub-block 11 and the ID, then delegates to the overload
        /// below. With ID 5 the prefix is "11,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)11, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }



        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            // The text is appended, not assigned, so the caller's existing text is kept. With
            // prefix "11,5," and mode 1 the line becomes "11,5,11,1,1" followed by CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11, (UInt16)1, TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString this replaces configString outright. With ID 5 the result is
        /// "11,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)11, ID);
        }


        /// <summary>
        /// The result stays empty unless subBlockNumber is 11 and parameterNumber is 1. In that
        /// case, with prefix "P" and mode 0, it becomes "P,0".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string subblockparameter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 11: //TIMP017D20Microphone_ExpGPIO_OUT2
                    switch (parameterNumber)
                    {
                        case 1: //GPIO_OUT2_MODE
                            macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE);//can be commandformat or displayformat
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// The length is the sum of the field widths: 3 + 3 + 0 gives "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize
                + TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends mode then state, each with a field width of 3. SetEPACommandPayload reads them
        /// back in this same order, so the two methods must be changed together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE, TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize, TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE, TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize, TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE.ToString().Length);
        }

        /// <summary>
        /// A single position cursor is advanced across both reads, so the fields must appear in
        /// payload order. Each decoded value is passed through Convert.ToByte, which throws for
        /// numbers above 255, and then through the setter, which clamps it to 0..1.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize));
            TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off lets a batch of setter calls run without raising events. Nothing is
        /// replayed when it is turned back on.
        /// </summary>
        public virtual void SetSendNotification (bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// This accepts exactly 0 and 1, which matches the range that the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE(byte timp017d20microphone_expgpio_out2_gpio_out2_mode)
        {
            bool validValue = true;
            if (timp017d20microphone_expgpio_out2_gpio_out2_mode < 0 || timp017d20microphone_expgpio_out2_gpio_out2_mode > 1)
            {validValue = false;}
            else if ((timp017d20microphone_expgpio_out2_gpio_out2_mode) % 1 != 0 && timp017d20microphone_expgpio_out2_gpio_out2_mode != 1) {validValue = false;}
            return validValue;
        }
        protected bool IsValidTIMP017D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE(byte timp017d20microphone_expgpio_out2_gpio_out2_state)
        {
            bool validValue = true;
            if (timp017d20microphone_expgpio_out2_gpio_out2_state < 0 || timp017d20microphone_expgpio_out2_gpio_out2_state > 1)
            {validValue = false;}
            else if ((timp017d20microphone_expgpio_out2_gpio_out2_state) % 1 != 0 && timp017d20microphone_expgpio_out2_gpio_out2_state != 1) {validValue = false;}
            return validValue;
        }
        /// <summary>
        /// This accepts every ID from 0 through 4294967040, which is the same ceiling the ID setter
        /// clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool validValue = true;
            if (id < 0 || id > 4294967040)
            {validValue = false;}
            else if ((id) % 1 != 0 && id != 4294967040) {validValue = false;}
            return validValue;
        }
        /// <summary>
        /// A label is valid when it is non-null and holds at most 255 characters, so an empty
        /// string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool validValue = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {validValue = false;}
            return validValue;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool validValue = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {validValue = false;}
            return validValue;
        }
        
        /// <summary>
        /// Setters raise this with the property name even when the value did not change or was
        /// rejected.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event fires only when at least one handler is attached and _SendNotification is
        /// true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }
        
    }// end of class CTIMP017D20Microphone_ExpGPIO_OUT2    
}
