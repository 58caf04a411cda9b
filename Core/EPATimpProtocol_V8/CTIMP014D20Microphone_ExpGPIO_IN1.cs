/*
 * Holds one GPIO input's settings (a mode byte and a state byte, each limited to 0 or 1) plus an
 * ID and two label strings, all in a private struct behind public properties. Every setter follows
 * the same path: clamp numeric input, validate, keep the previous value on failure, then raise
 * PropertyChanged unless SetSendNotification(false) was called. The config and macro builders use
 * sub-block 8 and emit the mode as parameter 1, while the command-payload pair writes and reads
 * mode then state, each in a field of size 3. The static size members feed GetEPAPayloadLength,
 * and their order must match the order the payload methods use.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014D20Microphone_ExpGPIO_IN1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Pack = 1 with sequential layout fixes field order and removes padding for marshalling;
        /// the struct is held inline, so setters change the stored values directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014D20Microphone_ExpGPIO_IN1
        {
            public byte TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE;
            public byte TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP014D20Microphone_ExpGPIO_IN1 _TIMP014D20Microphone_ExpGPIO_IN1;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true; each setter and OnPropertyChanged both test it, so turning it off stops
        /// events without stopping assignment.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Only the string fields need String.Empty here, since the bytes and the uint already
        /// start at 0; this protects against a SetDefaultValues override that leaves strings
        /// untouched.
        /// </summary>
        public CTIMP014D20Microphone_ExpGPIO_IN1()
        {
            _TIMP014D20Microphone_ExpGPIO_IN1.RmrLabel = String.Empty;
            _TIMP014D20Microphone_ExpGPIO_IN1.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied by this() before the copy, and the copy runs through the setters,
        /// so source values are clamped and validated again.
        /// </summary>
        public CTIMP014D20Microphone_ExpGPIO_IN1(CTIMP014D20Microphone_ExpGPIO_IN1 timp014d20microphone_expgpio_in1) : this()
        {
            SetValues(timp014d20microphone_expgpio_in1);
        }

        ~CTIMP014D20Microphone_ExpGPIO_IN1()
        {
        }

        /// <summary>
        /// The mode is clamped to at most 1 before validation, so assigning 3 stores 1, and the
        /// field can then hold only 0 or 1 through this setter.
        /// </summary>
        public byte TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE
        {
            get => _TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE;
            set
            {
                if (value != _TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE)
                {
                    var timp014d20microphone_expgpio_in1_gpio_in1_mode = value;
                    if (timp014d20microphone_expgpio_in1_gpio_in1_mode > 1)
                        timp014d20microphone_expgpio_in1_gpio_in1_mode = 1;
                    if (timp014d20microphone_expgpio_in1_gpio_in1_mode < 0)
                        timp014d20microphone_expgpio_in1_gpio_in1_mode = 0;

                    if (IsValidTIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE(timp014d20microphone_expgpio_in1_gpio_in1_mode))
                        _TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = timp014d20microphone_expgpio_in1_gpio_in1_mode;
                }
                // Raised for every assignment, whether the value changed, matched the old one, or
                // was dropped.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE");
            }
        }

        /// <summary>
        /// Same clamping as the mode: assigning 200 stores 1, assigning 0 stores 0.
        /// </summary>
        public byte TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE
        {
            get => _TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE;
            set
            {
                if (value != _TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE)
                {
                    var timp014d20microphone_expgpio_in1_gpio_in1_state = value;
                    if (timp014d20microphone_expgpio_in1_gpio_in1_state > 1)
                        timp014d20microphone_expgpio_in1_gpio_in1_state = 1;
                    if (timp014d20microphone_expgpio_in1_gpio_in1_state < 0)
                        timp014d20microphone_expgpio_in1_gpio_in1_state = 0;

                    if (IsValidTIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE(timp014d20microphone_expgpio_in1_gpio_in1_state))
                        _TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = timp014d20microphone_expgpio_in1_gpio_in1_state;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE");
            }
        }

        /// <summary>
        /// Values above 4294967040 are pulled down to it before IsValidID, so 4294967295 is stored
        /// as 4294967040 and always passes.
        /// </summary>
        public uint ID
        {
            get => _TIMP014D20Microphone_ExpGPIO_IN1.ID;
            set
            {
                if (value != _TIMP014D20Microphone_ExpGPIO_IN1.ID)
                {
                    var id = value;
                    if (id > 4294967040)
                        id = 4294967040;
                    if (id < 0)
                        id = 0;

                    if (IsValidID(id))
                        _TIMP014D20Microphone_ExpGPIO_IN1.ID = id;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Rejects null or anything over 255 characters, keeping the previous label; the empty
        /// string is allowed.
        /// </summary>
        public string RmrLabel
        {
            get => _TIMP014D20Microphone_ExpGPIO_IN1.RmrLabel;
            set
            {
                if (value != _TIMP014D20Microphone_ExpGPIO_IN1.RmrLabel)
                {
                    var rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP014D20Microphone_ExpGPIO_IN1.RmrLabel = rmrlabel;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get => _TIMP014D20Microphone_ExpGPIO_IN1.RmrType;
            set
            {
                if (value != _TIMP014D20Microphone_ExpGPIO_IN1.RmrType)
                {
                    var rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                        _TIMP014D20Microphone_ExpGPIO_IN1.RmrType = rmrtype;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Mode is wire parameter 1 and state is parameter 2, each three characters wide;
        /// GetEPAConfigString and GetEPAMacroString both rely on mode being parameter 1.
        /// </summary>
        public static uint TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_ParameterNumber => 1;
        public static uint TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize => 3;
        public static uint TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_PropertyID => 2374;

        public static uint TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_ParameterNumber => 2;
        public static uint TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize => 3;
        public static uint TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_PropertyID => 2375;

        /// <summary>
        /// ID and the Rmr fields carry size 0 and parameter 0, so they never enter the payload
        /// length or the command payload.
        /// </summary>
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;

        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 65538;

        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 65539;

        /// <summary>
        /// Defaults pass through the setters, so each one is validated and raises PropertyChanged
        /// while notification is on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = 0;
            TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = 0;
            ID = 0; 
            RmrLabel = ""; 
            RmrType = ""; 
        }

        /// <summary>
        /// Assigns through the properties so validation and notifications apply; the source must be
        /// non-null or member access throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP014D20Microphone_ExpGPIO_IN1 timp014d20microphone_expgpio_in1)
        {
            TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = timp014d20microphone_expgpio_in1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE;
            TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = timp014d20microphone_expgpio_in1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE;
            ID = timp014d20microphone_expgpio_in1.ID;
            RmrLabel = timp014d20microphone_expgpio_in1.RmrLabel;
            RmrType = timp014d20microphone_expgpio_in1.RmrType;
        }

        /// <summary>
        /// Field-wise value equality over all five stored values, reading the struct directly
        /// rather than the getters.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014D20Microphone_ExpGPIO_IN1 && 
                   _TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE == ((CTIMP014D20Microphone_ExpGPIO_IN1)other)._TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE && 
                   _TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE == ((CTIMP014D20Microphone_ExpGPIO_IN1)other)._TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE && 
                   _TIMP014D20Microphone_ExpGPIO_IN1.ID == ((CTIMP014D20Microphone_ExpGPIO_IN1)other)._TIMP014D20Microphone_ExpGPIO_IN1.ID && 
                   _TIMP014D20Microphone_ExpGPIO_IN1.RmrLabel == ((CTIMP014D20Microphone_ExpGPIO_IN1)other)._TIMP014D20Microphone_ExpGPIO_IN1.RmrLabel && 
                   _TIMP014D20Microphone_ExpGPIO_IN1.RmrType == ((CTIMP014D20Microphone_ExpGPIO_IN1)other)._TIMP014D20Microphone_ExpGPIO_IN1.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Short-circuit ||: one passing field makes the whole result true and stops further
        /// checks.
        /// </summary>
        public virtual bool IsValid() 
        {
            return IsValidTIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE(_TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE) ||
                   IsValidTIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE(_TIMP014D20Microphone_ExpGPIO_IN1.TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE) ||
                   IsValidID(_TIMP014D20Microphone_ExpGPIO_IN1.ID) ||
                   IsValidRmrLabel(_TIMP014D20Microphone_ExpGPIO_IN1.RmrLabel) ||
                   IsValidRmrType(_TIMP014D20Microphone_ExpGPIO_IN1.RmrType);
        }

        /// <summary>
        /// Sub-block 8 and the ID form the prefix, e.g. ID 3 gives "8,3,", which the overload then
        /// extends.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) 
        {
            var configBeginning = $"{(ushort)8},{ID},";
            GetEPAConfigString(configBeginning, ref configString);      
        }

        /// <summary>
        /// Appends one line of prefix, sub-block 8, parameter 1 and the mode, ending in CRLF; with
        /// ID 3 and mode 1 this adds "8,3,8,1,1\r\n", so repeated calls accumulate lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + ($"{configBeginning}{(ushort)8},{(ushort)1},{TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE}\r\n");
        }

        /// <summary>
        /// Replaces configString outright; ID 3 gives "8,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{(ushort)8},{ID}";
        }

        /// <summary>
        /// macrostring is cleared first, so it stays empty unless sub-block 8 and parameter 1 are
        /// both requested.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string newPrefix = $"{prefix},{subBlockNumber},{parameterNumber},";

            if (subBlockNumber == 8)
            {
                if (parameterNumber != 1)
                    return;
                // Only the mode is emitted: prefix "P" with mode 1 gives "P,1".
                macrostring = $"{prefix},{TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE}";
            }
        }

        /// <summary>
        /// Mode 3 plus state 3 plus ID 0 gives "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var TIMP014D20Microphone_ExpGPIO_IN1_MODE_Size = TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize;
            var TIMP014D20Microphone_ExpGPIO_IN1_STATE_Size = TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize;
            var IDSize = ID_MaxParameterSize;

            var payloadSize = TIMP014D20Microphone_ExpGPIO_IN1_MODE_Size + TIMP014D20Microphone_ExpGPIO_IN1_STATE_Size + IDSize;

            payloadLength = $"{payloadSize}";
        }

        /// <summary>
        /// Appends to the existing payload in parameter order, mode then state, each through
        /// C1Packet.ConvertNumberToString with field size 3 and the length of its decimal text (1
        /// for 0 or 1).
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE, TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize, TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE, TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize, TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE.ToString().Length);
        }

        /// <summary>
        /// One cursor, passed by ref to both reads, is shared so the state read follows the mode
        /// read; reversing the two lines would swap the fields.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadStart = 0;
            // Convert.ToByte throws OverflowException for a number outside 0 to 255; 2 to 255 are
            // then clamped to 1 by the setter.
            TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStart, TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize));
            TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStart, TIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize));
        }

        /// <summary>
        /// Omitting the argument re-enables notification.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Passes only 0 and 1; anything from 2 to 255 fails the range test.
        /// </summary>
        protected bool IsValidTIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE(byte timp014d20microphone_expgpio_in1_gpio_in1_mode)
        {
            var isValid = true;

            if (timp014d20microphone_expgpio_in1_gpio_in1_mode < 0 || timp014d20microphone_expgpio_in1_gpio_in1_mode > 1)
            {
                isValid = false;
            }
            else if (timp014d20microphone_expgpio_in1_gpio_in1_mode % 1 != 0 && timp014d20microphone_expgpio_in1_gpio_in1_mode != 1)
            {
                isValid = false;
            }
        
            return isValid;
        }

        /// <summary>
        /// Identical range to the mode check: 0 and 1 pass, everything else fails.
        /// </summary>
        protected bool IsValidTIMP014D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE(byte timp014d20microphone_expgpio_in1_gpio_in1_state)
        {
            var isValid = true;

            if (timp014d20microphone_expgpio_in1_gpio_in1_state < 0 || timp014d20microphone_expgpio_in1_gpio_in1_state > 1)
            {
                isValid = false;
            }
            else if (timp014d20microphone_expgpio_in1_gpio_in1_state % 1 != 0 && timp014d20microphone_expgpio_in1_gpio_in1_state != 1)
            {
                isValid = false;
            }
        
            return isValid;
        }

        /// <summary>
        /// Upper bound 4294967040 inclusive, matching the ID setter's clamp.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
        
            return isValid;
        }

        /// <summary>
        /// Non-null and at most 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Same 255-character limit as the label.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            var isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                isValid = false;

            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Requires both an attached handler and notification on; the property name is passed as
        /// given so listeners can filter on it.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
