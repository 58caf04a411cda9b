/*
 * Holds an input block's MODE and STATE bytes, each limited to 0 or 1, plus an ID and the RmrLabel
 * and RmrType strings, in a private struct behind validating, notifying properties. Construction
 * fills defaults through the setters, and the copy constructor then copies another instance
 * through SetValues in the same way. Block number 8 drives the config, group and macro strings,
 * which carry only MODE as parameter 1. The command payload carries MODE then STATE in 3-character
 * slots, and SetEPACommandPayload reads them back in that order. PropertyChanged fires on every
 * set while _SendNotification is true.
 */
using System;
using System.Runtime.InteropServices;
using PelreTix;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public class CTIMP017D20Microphone_ExpGPIO_IN1: INotifyPropertyChanged
    {
        /// <summary>
        /// Single store for all property values. Setters write it only after clamping and
        /// validation, and Equals compares its fields directly.
        /// </summary>
        private STIMP017D20Microphone_ExpGPIO_IN1 _TIMP017D20Microphone_ExpGPIO_IN1;

        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
        /// <summary>
        /// Both every setter and OnPropertyChanged check this flag. It starts true, so each
        /// assignment raises PropertyChanged until SetSendNotification(false) turns it off.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP017D20Microphone_ExpGPIO_IN1()
        {
            // The struct's strings start as null. Setting them to empty first means RmrLabel and
            // RmrType never read as null, even before the defaults are applied.
            _TIMP017D20Microphone_ExpGPIO_IN1.RmrLabel = string.Empty;
            _TIMP017D20Microphone_ExpGPIO_IN1.RmrType = string.Empty;
            // Applies the defaults through the setters, so they follow the same clamp, validate
            // and notify path as any later assignment.
            SetDefaultValues();

        }
        /// <summary>
        /// this() resets the instance to defaults first, then SetValues copies each property
        /// through its setter. Passing null throws NullReferenceException when its first property
        /// is read.
        /// </summary>
        public CTIMP017D20Microphone_ExpGPIO_IN1(CTIMP017D20Microphone_ExpGPIO_IN1 timp017d20microphone_expgpio_in1): this()
        {
            SetValues(timp017d20microphone_expgpio_in1);
        }
        ~CTIMP017D20Microphone_ExpGPIO_IN1()
        {

        }

        public System.Byte TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE;
            }
            set
            {
                // An unchanged value skips the clamp and the check, but the notification below
                // still fires.
                if (value != _TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE)
                {
                    System.Byte tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = value;
                    // Values above 1 are clamped, not rejected, so assigning 3 stores 1, which
                    // IsValidTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE then accepts.
                    if (tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE > 1)
                    {
                        tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = 1;
                    }
                    if (tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE < 0)
                    {
                        tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = 0;
                    }
                    if (IsValidTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE(tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE))
                    {
                        _TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE;
                    }
                }
                // Raised on every set, changed or not, while _SendNotification is true.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE));
                }
            }
        }
        public System.Byte TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE)
                {
                    System.Byte tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = value;
                    // STATE follows the same 0 to 1 clamp as MODE: assigning 2 stores 1. STATE
                    // appears in the command payload but not in the config or macro strings.
                    if (tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE > 1)
                    {
                        tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = 1;
                    }
                    if (tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE < 0)
                    {
                        tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = 0;
                    }
                    if (IsValidTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE(tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE))
                    {
                        _TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = tempTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE));
                }
            }
        }
        public System.UInt32 ID
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_IN1.ID;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_IN1.ID)
                {
                    System.UInt32 tempID = value;
                    // Clamps to the upper bound 4294967040, 255 below UInt32.MaxValue. Assigning
                    // 4294967295 stores 4294967040.
                    if (tempID > 4294967040)
                    {
                        tempID = 4294967040;
                    }
                    if (tempID < 0)
                    {
                        tempID = 0;
                    }
                    if (IsValidID(tempID))
                    {
                        _TIMP017D20Microphone_ExpGPIO_IN1.ID = tempID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ID));
                }
            }
        }
        public System.String RmrLabel
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_IN1.RmrLabel;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_IN1.RmrLabel)
                {
                    System.String tempRmrLabel = value;
                    // A null value or one longer than 255 characters is dropped without error, and
                    // the previous label stays.
                    if (IsValidRmrLabel(tempRmrLabel))
                    {
                        _TIMP017D20Microphone_ExpGPIO_IN1.RmrLabel = tempRmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrLabel));
                }
            }
        }
        public System.String RmrType
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_IN1.RmrType;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_IN1.RmrType)
                {
                    System.String tempRmrType = value;
                    // Same 255-character rule as RmrLabel; a rejected value leaves RmrType
                    // unchanged.
                    if (IsValidRmrType(tempRmrType))
                    {
                        _TIMP017D20Microphone_ExpGPIO_IN1.RmrType = tempRmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrType));
                }
            }
        }

        /// <summary>
        /// MODE is parameter 1, matching the parameter number GetEPAMacroString answers to and the
        /// "1" written into the config line. Its MaxParameterSize of 3 sets the payload slot width.
        /// </summary>
        public static System.UInt32 TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_ParameterNumber
        {
            get { return 1; }
        }
        public static System.UInt32 TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        public static System.UInt32 TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_PropertyID
        {
            get { return 2416; }
        }
        /// <summary>
        /// STATE is parameter 2, with the same 3-character payload slot as MODE.
        /// </summary>
        public static System.UInt32 TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_ParameterNumber
        {
            get { return 2; }
        }
        public static System.UInt32 TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize
        {
            get { return 3; }
        }
        public static System.UInt32 TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_PropertyID
        {
            get { return 2417; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report size 0, so they add nothing to the payload length and
        /// are not written into the command payload.
        /// </summary>
        public static System.UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static System.UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static System.UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        public static System.UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static System.UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static System.UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static System.UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static System.UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static System.UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        /// <summary>
        /// Virtual, so a derived class can change the defaults. Each line goes through its setter
        /// and raises PropertyChanged while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = 0;
            TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies through the setters rather than copying the struct, so every value is clamped and
        /// validated again and one PropertyChanged is raised per property.
        /// </summary>
        public void SetValues(CTIMP017D20Microphone_ExpGPIO_IN1 timp017d20microphone_expgpio_in1)
        {
            TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = timp017d20microphone_expgpio_in1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE;
            TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = timp017d20microphone_expgpio_in1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE;
            ID = timp017d20microphone_expgpio_in1.ID;
            RmrLabel = timp017d20microphone_expgpio_in1.RmrLabel;
            RmrType = timp017d20microphone_expgpio_in1.RmrType;
        }
        public override Boolean Equals(object other)
        { 
            // Compares the five backing values field by field. Strings use value equality, so
            // equal text counts as equal.
            return ((other is CTIMP017D20Microphone_ExpGPIO_IN1) && (this._TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE == (other as CTIMP017D20Microphone_ExpGPIO_IN1)._TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE) && (this._TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE == (other as CTIMP017D20Microphone_ExpGPIO_IN1)._TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE) && (this._TIMP017D20Microphone_ExpGPIO_IN1.ID == (other as CTIMP017D20Microphone_ExpGPIO_IN1)._TIMP017D20Microphone_ExpGPIO_IN1.ID) && (this._TIMP017D20Microphone_ExpGPIO_IN1.RmrLabel == (other as CTIMP017D20Microphone_ExpGPIO_IN1)._TIMP017D20Microphone_ExpGPIO_IN1.RmrLabel) && (this._TIMP017D20Microphone_ExpGPIO_IN1.RmrType == (other as CTIMP017D20Microphone_ExpGPIO_IN1)._TIMP017D20Microphone_ExpGPIO_IN1.RmrType));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns true as soon as any single field passes its own check, evaluating left to right
        /// with short-circuit ||.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (IsValidTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE(_TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE) || IsValidTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE(_TIMP017D20Microphone_ExpGPIO_IN1.TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE) || IsValidID(_TIMP017D20Microphone_ExpGPIO_IN1.ID) || IsValidRmrLabel(_TIMP017D20Microphone_ExpGPIO_IN1.RmrLabel) || IsValidRmrType(_TIMP017D20Microphone_ExpGPIO_IN1.RmrType));
        }

        /// <summary>
        /// Builds the prefix from block number 8 and the ID (ID 3 gives "8,3,") and hands it to the
        /// two-argument overload, which appends the full line.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string temp = string.Format("{0},{1},", 8, ID);
            GetEPAConfigString(temp, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per call, so repeated calls accumulate lines in the
            // caller's string. With prefix "8,3," and MODE 1, it appends "8,3,8,1,1\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 1, TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it. ID 3 gives "8,3", with no
            // trailing comma.
            configString = string.Format("{0},{1}", 8, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so the caller gets an empty string for any block or parameter this
            // method does not handle.
            macrostring = string.Empty;
            string parameterBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
  


            // Only block 8 with parameter 1 produces text. For example, prefix "P" with MODE 0
            // gives "P,0", while block 8 with parameter 2 returns empty.
            if (subBlockNumber == 8)
            {
                if (parameterNumber != 1)
                {
                    return;
                }
                macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE);
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize constants, 3 + 3 + 0 = 6, and returns the result as the
            // string "6".
            UInt32 temppayloadLength = 0 + TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize + TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", temppayloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends MODE and then STATE to the caller's string, each formatted by
            // C1Packet.ConvertNumberToString with width 3 and its digit count, which is 1 for 0 or
            // 1.
            payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE, TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize, TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE, TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize, TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // index is shared by both reads, so the order here must match GetEPACommandPayload:
            // MODE first, then STATE.
            int index = 0;
            // C1Packet.ConvertStringToNumber reads a width-3 field at index and advances it. The
            // result goes through the setter, so anything above 1 is stored as 1.
            TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize));
            TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize));
        }
        /// <summary>
        /// The argument defaults to true. Passing false stops the setters from raising
        /// PropertyChanged until it is set back.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts exactly 0 and 1.
        /// </summary>
        protected Boolean IsValidTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE(System.Byte timp017d20microphone_expgpio_in1_gpio_in1_mode)
        {
            Boolean result = true;
            if (timp017d20microphone_expgpio_in1_gpio_in1_mode < 0 || timp017d20microphone_expgpio_in1_gpio_in1_mode > 1)
            {
                result = false;
            }
            else if (timp017d20microphone_expgpio_in1_gpio_in1_mode % 1 != 0 && timp017d20microphone_expgpio_in1_gpio_in1_mode != 1)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Accepts exactly 0 and 1, the same range as MODE.
        /// </summary>
        protected Boolean IsValidTIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE(System.Byte timp017d20microphone_expgpio_in1_gpio_in1_state)
        {
            Boolean result = true;
            if (timp017d20microphone_expgpio_in1_gpio_in1_state < 0 || timp017d20microphone_expgpio_in1_gpio_in1_state > 1)
            {
                result = false;
            }
            else if (timp017d20microphone_expgpio_in1_gpio_in1_state % 1 != 0 && timp017d20microphone_expgpio_in1_gpio_in1_state != 1)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Accepts any ID up to 4294967040, matching the setter's clamp bound.
        /// </summary>
        protected Boolean IsValidID(System.UInt32 id)
        {
            Boolean result = true;
            if (id < 0 || id > 4294967040)
            {
                result = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Fails only for null or more than 255 characters; an empty label is valid.
        /// </summary>
        protected Boolean IsValidRmrLabel(System.String rmrlabel)
        {
            Boolean result = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
 
            return result;
        }
        protected Boolean IsValidRmrType(System.String rmrtype)
        {
            Boolean result = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }
 
            return result;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event with the appropriate name
        protected virtual void OnPropertyChanged(string name)
        {
            // Re-checks _SendNotification, so even direct calls from a derived class stay silent
            // while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Uses sequential layout with 1-byte packing. The struct is held only in the private
        /// field, and its strings are references.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017D20Microphone_ExpGPIO_IN1
        {
            public System.Byte TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE;
            public System.Byte TIMP017D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;
        }
    }
}
