/*
 * Keeps two byte settings limited to 0 or 1, a 32-bit ID and two strings of at most 255
 * characters, and turns them into comma-separated config, group and macro text and a fixed-width
 * command payload. Each setter clamps numeric input, checks it with a matching IsValid method,
 * stores it in one private struct and may raise PropertyChanged. Construction runs
 * SetDefaultValues, and the copy constructor then copies another instance through the same
 * setters. GetEPACommandPayload and SetEPACommandPayload must write and read the two bytes in the
 * same order and at the same widths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP018D20Microphone_ExpGPIO_OUT2 :
      INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order with no padding between fields.
        /// Every property reads and writes this struct, and Equals compares its fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018D20Microphone_ExpGPIO_OUT2
        {
            public byte TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE;
            public byte TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Single backing store for all five values; it is a struct field, so it is held inside the
        /// object rather than referenced.
        /// </summary>
        STIMP018D20Microphone_ExpGPIO_OUT2 _TIMP018D20Microphone_ExpGPIO_OUT2;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged; OnPropertyChanged
        /// checks the flag a second time.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct strings start empty rather than null before SetDefaultValues runs.
        /// SetDefaultValues is virtual, so a subclass override runs here before the subclass
        /// constructor body.
        /// </summary>
        public CTIMP018D20Microphone_ExpGPIO_OUT2()
        {
            _TIMP018D20Microphone_ExpGPIO_OUT2.RmrLabel = String.Empty;
            _TIMP018D20Microphone_ExpGPIO_OUT2.RmrType = String.Empty;
            SetDefaultValues(); 
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues copies through the setters, so copied
        /// values are clamped and checked again. A null argument throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP018D20Microphone_ExpGPIO_OUT2(CTIMP018D20Microphone_ExpGPIO_OUT2 timp018d20microphone_expgpio_out2) :
          this()
        {
            SetValues(timp018d20microphone_expgpio_out2);
        }
        ~CTIMP018D20Microphone_ExpGPIO_OUT2() {}

        public byte TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE
        {
            get{ return _TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE; } 
            set 
            { 
                // A store happens only when the value differs. Setting the current value skips the
                // store but still reaches the notification below.
                if (_TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE!=value) { 
                    byte tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = value;
                    // ensure value is between the min and max.
                    if (tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE > 1)
                        tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = 1;
                    if (tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE < 0)
                        tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = 0;
                    // Validation runs on the clamped value. For example, 5 becomes 1, passes, and
                    // is stored as 1.
                    if (IsValidTIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE(tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE))
                        _TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE=tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE;
                 } 
                 // This sits outside the change check, so a PropertyChanged event fires on every
                 // assignment, even one that leaves the value unchanged.
                 if (_SendNotification)
                     OnPropertyChanged("TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE");  
            } 
        }

        public byte TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE
        {
            get{ return _TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE; } 
            set 
            { 
                // Same flow as the mode setter with the same 0 to 1 range, so 3 is stored as 1.
                if (_TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE!=value) { 
                    byte tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = value;
                    // ensure value is between the min and max.
                    if (tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE > 1)
                        tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = 1;
                    if (tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE < 0)
                        tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = 0;
                    if (IsValidTIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE(tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE))
                        _TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE=tIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE;
                 } 
                 if (_SendNotification)
                     OnPropertyChanged("TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE");  
            } 
        }

        public UInt32 ID
        {
            get{ return _TIMP018D20Microphone_ExpGPIO_OUT2.ID; } 
            set 
            { 
                // 4294967295 is clamped to 4294967040, which passes IsValidID and is stored. Any
                // value from 0 to 4294967040 is stored unchanged.
                if (value!=_TIMP018D20Microphone_ExpGPIO_OUT2.ID) { 
                    UInt32 eID = value;
                    // ensure value is between the min and max.
                    if (eID > 4294967040)
                        eID = 4294967040;
                    if (eID < 0)
                        eID = 0;
                    if (IsValidID(eID))
                        _TIMP018D20Microphone_ExpGPIO_OUT2.ID=eID;
                 } 
                 if (_SendNotification)
                     OnPropertyChanged("ID");  
            } 
        }

        public string RmrLabel
        {
            get{ return _TIMP018D20Microphone_ExpGPIO_OUT2.RmrLabel; } 
            set 
            { 
                // Strings are not clamped. A null or a string over 255 characters fails
                // IsValidRmrLabel, so the old value stays, yet PropertyChanged still fires.
                if (value!=_TIMP018D20Microphone_ExpGPIO_OUT2.RmrLabel) { 
                    string eRmrLabel = value;
                    if (IsValidRmrLabel(eRmrLabel))
                        _TIMP018D20Microphone_ExpGPIO_OUT2.RmrLabel=eRmrLabel;
                 } 
                 if (_SendNotification)
                     OnPropertyChanged("RmrLabel");  
            } 
        }

        public string RmrType
        {
            get{ return _TIMP018D20Microphone_ExpGPIO_OUT2.RmrType; } 
            set 
            { 
                // Same rule as RmrLabel: null or more than 255 characters leaves the stored type
                // unchanged.
                if (value!=_TIMP018D20Microphone_ExpGPIO_OUT2.RmrType) { 
                    string eRmrType = value;
                    if (IsValidRmrType(eRmrType))
                        _TIMP018D20Microphone_ExpGPIO_OUT2.RmrType=eRmrType;
                 } 
                 if (_SendNotification)
                     OnPropertyChanged("RmrType");  
            } 
        }

        /// <summary>
        /// Static metadata per field. ParameterNumber matches the parameter index written into
        /// config lines, and MaxParameterSize is the width used for the payload and its length.
        /// </summary>
        public static uint TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// The mode takes 3 characters in the command payload, and the state below takes 3 as well.
        /// </summary>
        public static uint TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_PropertyID
        {
            get { return 2464; }
        }
        public static uint TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_PropertyID
        {
            get { return 2465; }
        }
        /// <summary>
        /// The ID has size 0, so it adds nothing to GetEPAPayloadLength; the strings also have size
        /// 0.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        /// Goes through the setters, so each default is range-checked, and notifications fire if
        /// anyone is subscribed.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = 0; 
            TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = 0; 
            ID = 0;
            RmrLabel = "";
            RmrType = ""; 
        }

        /// <summary>
        /// The order of assignment decides the order of PropertyChanged events that subscribers
        /// see.
        /// </summary>
        public void SetValues(CTIMP018D20Microphone_ExpGPIO_OUT2 timp018d20microphone_expgpio_out2)
        {
            TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = timp018d20microphone_expgpio_out2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE;
            TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = timp018d20microphone_expgpio_out2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE;
            ID = timp018d20microphone_expgpio_out2.ID;
            RmrLabel = timp018d20microphone_expgpio_out2.RmrLabel;
            RmrType = timp018d20microphone_expgpio_out2.RmrType;
        }

        /// <summary>
        /// Returns false for null or any other type. It compares all five stored fields, including
        /// the strings by value.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP018D20Microphone_ExpGPIO_OUT2))
                return false;
            CTIMP018D20Microphone_ExpGPIO_OUT2 otherCTIMP018D20Microphone_ExpGPIO_OUT2 = (CTIMP018D20Microphone_ExpGPIO_OUT2)other;
         
            return _TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE==otherCTIMP018D20Microphone_ExpGPIO_OUT2._TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE && 
_TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE==otherCTIMP018D20Microphone_ExpGPIO_OUT2._TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE && 
_TIMP018D20Microphone_ExpGPIO_OUT2.ID==otherCTIMP018D20Microphone_ExpGPIO_OUT2._TIMP018D20Microphone_ExpGPIO_OUT2.ID && 
_TIMP018D20Microphone_ExpGPIO_OUT2.RmrLabel==otherCTIMP018D20Microphone_ExpGPIO_OUT2._TIMP018D20Microphone_ExpGPIO_OUT2.RmrLabel && 
_TIMP018D20Microphone_ExpGPIO_OUT2.RmrType==otherCTIMP018D20Microphone_ExpGPIO_OUT2._TIMP018D20Microphone_ExpGPIO_OUT2.RmrType; 
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as one field passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidTIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE(_TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE) ||
                IsValidTIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE(_TIMP018D20Microphone_ExpGPIO_OUT2.TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE) ||
                IsValidID(_TIMP018D20Microphone_ExpGPIO_OUT2.ID) ||
                IsValidRmrLabel(_TIMP018D20Microphone_ExpGPIO_OUT2.RmrLabel) ||
                IsValidRmrType(_TIMP018D20Microphone_ExpGPIO_OUT2.RmrType);
        }

        /// <summary>
        /// Builds the prefix "11,{ID}," and hands it to the overload. For example, ID 7 gives
        /// "11,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)11,ID); 
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than overwrites, so callers can collect lines from several objects. With
        /// prefix "11,7," and mode 1, it appends "11,7,11,1,1\r\n". Only the mode is written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE);
        }

        /// <summary>
        /// Overwrites configString instead of appending. For example, ID 7 gives "11,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(ushort)11,ID); 
        }

        /// <summary>
        /// The result is cleared first, so any combination other than sub-block 11 with parameter 1
        /// returns an empty string. That combination gives "{prefix},{mode}".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string startString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 11:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds the fixed widths 3 + 3 + 0 and returns the text "6", whatever the current values
        /// are.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize;
            length += TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length); 
        }

        /// <summary>
        /// Appends the mode and then the state, each passed with its 3-character width and the
        /// length of its decimal text. SetEPACommandPayload must read them in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE, TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize, TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE, TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize, TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE.ToString().Length);
        }

        /// <summary>
        /// startIndex is passed by ref to each read, so one shared cursor runs through the payload
        /// in field order.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            // A decoded number outside 0 to 255 makes Convert.ToByte throw OverflowException.
            // Values that fit then pass through the setter's clamp, so 7 is stored as 1.
            TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize));
            TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize));
        }

        /// <summary>
        /// Calling with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Only the 0 to 1 range decides here, because the step check with step 1 passes every
        /// whole number. The byte type already rules out values below 0.
        /// </summary>
        protected bool IsValidTIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE(byte timp018d20microphone_expgpio_out2_gpio_out2_mode)
        {
            bool isValid = true;
            if ((timp018d20microphone_expgpio_out2_gpio_out2_mode < 0)||(timp018d20microphone_expgpio_out2_gpio_out2_mode > 1))
                isValid = false;
            else if (((timp018d20microphone_expgpio_out2_gpio_out2_mode - 0) % 1 != 0) && timp018d20microphone_expgpio_out2_gpio_out2_mode != 1)
                isValid = false;
            return isValid;
        }

        protected bool IsValidTIMP018D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE(byte timp018d20microphone_expgpio_out2_gpio_out2_state)
        {
            bool isValid = true;
            if ((timp018d20microphone_expgpio_out2_gpio_out2_state < 0)||(timp018d20microphone_expgpio_out2_gpio_out2_state > 1))
                isValid = false;
            else if (((timp018d20microphone_expgpio_out2_gpio_out2_state - 0) % 1 != 0) && timp018d20microphone_expgpio_out2_gpio_out2_state != 1)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Rejects 4294967041 to 4294967295, the only uint values above the limit. The ID setter
        /// clamps before calling this, so it never rejects a clamped value.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if ((id < 0)||(id > 4294967040))
                isValid = false;
            else if ((id % 1 != 0) && id != 4294967040)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Empty strings pass; only null or more than 255 characters fail.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                isValid = false;
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                isValid = false;
            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing when there are no subscribers or when notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
