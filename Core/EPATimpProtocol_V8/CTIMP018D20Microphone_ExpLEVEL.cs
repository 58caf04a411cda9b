/*
 * Keeps an LED byte limited to 1 or 2, a label of at most 129 characters, a 32-bit ID and two
 * strings of at most 255 characters, and turns them into config, group and macro text and a
 * command payload. Setters clamp numeric input, validate, store into one private struct and may
 * raise PropertyChanged. The command payload carries the LED as a number followed by the label as
 * fixed 129-character text, and SetEPACommandPayload reads back the same layout with one moving
 * index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP018D20Microphone_ExpLEVEL :
      INotifyPropertyChanged
    {
        /// <summary>
        /// All properties read and write through this packed struct, and Equals compares its fields
        /// directly, including the label.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018D20Microphone_ExpLEVEL
        {
            public byte TIMP018D20Microphone_ExpLEVEL_LEVEL_LED;
            public string TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        STIMP018D20Microphone_ExpLEVEL _TIMP018D20Microphone_ExpLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Setters and OnPropertyChanged both test this flag, so setting it false silences every
        /// change event.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The label and both strings start empty rather than null before SetDefaultValues assigns
        /// them through the setters.
        /// </summary>
        public CTIMP018D20Microphone_ExpLEVEL()
        {
            _TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP018D20Microphone_ExpLEVEL.RmrLabel = String.Empty;
            _TIMP018D20Microphone_ExpLEVEL.RmrType = String.Empty;
            SetDefaultValues(); 
        }

        /// <summary>
        /// Defaults are applied first, then every value is copied through the setters and
        /// rechecked. A null source throws NullReferenceException.
        /// </summary>
        public CTIMP018D20Microphone_ExpLEVEL(CTIMP018D20Microphone_ExpLEVEL timp018d20microphone_explevel) :
          this()
        {
            SetValues(timp018d20microphone_explevel);
        }
        ~CTIMP018D20Microphone_ExpLEVEL() {}

        public byte TIMP018D20Microphone_ExpLEVEL_LEVEL_LED
        {
            get{ return _TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LED; } 
            set 
            { 
                // The LED range is 1 to 2, so 0 becomes 1 and 9 becomes 2 before validation.
                // Assigning the current value stores nothing but still notifies.
                if (_TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LED!=value) { 
                    byte tIMP018D20Microphone_ExpLEVEL_LEVEL_LED = value;
                    // ensure value is between the min and max.
                    if (tIMP018D20Microphone_ExpLEVEL_LEVEL_LED > 2)
                        tIMP018D20Microphone_ExpLEVEL_LEVEL_LED = 2;
                    if (tIMP018D20Microphone_ExpLEVEL_LEVEL_LED < 1)
                        tIMP018D20Microphone_ExpLEVEL_LEVEL_LED = 1;
                    if (IsValidTIMP018D20Microphone_ExpLEVEL_LEVEL_LED(tIMP018D20Microphone_ExpLEVEL_LEVEL_LED))
                        _TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LED=tIMP018D20Microphone_ExpLEVEL_LEVEL_LED;
                 } 
                 if (_SendNotification)
                     OnPropertyChanged("TIMP018D20Microphone_ExpLEVEL_LEVEL_LED");  
            } 
        }

        public string TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL
        {
            get{ return _TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL; } 
            set 
            { 
                // A null label or one longer than 129 characters fails validation and keeps the
                // old label. This limit keeps the payload padding exact.
                if (value!=_TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL) { 
                    string eTIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL = value;
                    if (IsValidTIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL(eTIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL))
                        _TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL=eTIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL;
                 } 
                 if (_SendNotification)
                     OnPropertyChanged("TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL");  
            } 
        }

        public UInt32 ID
        {
            get{ return _TIMP018D20Microphone_ExpLEVEL.ID; } 
            set 
            { 
                // Out-of-range IDs are clamped to 4294967040 rather than rejected.
                if (value!=_TIMP018D20Microphone_ExpLEVEL.ID) { 
                    UInt32 eID = value;
                    // ensure value is between the min and max.
                    if (eID > 4294967040)
                        eID = 4294967040;
                    if (eID < 0)
                        eID = 0;
                    if (IsValidID(eID))
                        _TIMP018D20Microphone_ExpLEVEL.ID=eID;
                 } 
                 if (_SendNotification)
                     OnPropertyChanged("ID");  
            } 
        }

        public string RmrLabel
        {
            get{ return _TIMP018D20Microphone_ExpLEVEL.RmrLabel; } 
            set 
            { 
                // Null or more than 255 characters leaves RmrLabel as it was, and PropertyChanged
                // still fires.
                if (value!=_TIMP018D20Microphone_ExpLEVEL.RmrLabel) { 
                    string eRmrLabel = value;
                    if (IsValidRmrLabel(eRmrLabel))
                        _TIMP018D20Microphone_ExpLEVEL.RmrLabel=eRmrLabel;
                 } 
                 if (_SendNotification)
                     OnPropertyChanged("RmrLabel");  
            } 
        }

        public string RmrType
        {
            get{ return _TIMP018D20Microphone_ExpLEVEL.RmrType; } 
            set 
            { 
                if (value!=_TIMP018D20Microphone_ExpLEVEL.RmrType) { 
                    string eRmrType = value;
                    if (IsValidRmrType(eRmrType))
                        _TIMP018D20Microphone_ExpLEVEL.RmrType=eRmrType;
                 } 
                 if (_SendNotification)
                     OnPropertyChanged("RmrType");  
            } 
        }

        public static uint TIMP018D20Microphone_ExpLEVEL_LEVEL_LED_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP018D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP018D20Microphone_ExpLEVEL_LEVEL_LED_PropertyID
        {
            get { return 2426; }
        }
        public static uint TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// The label occupies 129 characters in the command payload, against 3 for the LED.
        /// </summary>
        public static uint TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get { return 129; }
        }
        public static uint TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 2427; }
        }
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
        /// The LED default is 1, not 0, because 0 is outside its 1 to 2 range. The struct starts at
        /// 0, so this assignment differs and is stored.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018D20Microphone_ExpLEVEL_LEVEL_LED = 1; 
            TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL = ""; 
            ID = 0;
            RmrLabel = "";
            RmrType = ""; 
        }

        public void SetValues(CTIMP018D20Microphone_ExpLEVEL timp018d20microphone_explevel)
        {
            TIMP018D20Microphone_ExpLEVEL_LEVEL_LED = timp018d20microphone_explevel.TIMP018D20Microphone_ExpLEVEL_LEVEL_LED;
            TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL = timp018d20microphone_explevel.TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL;
            ID = timp018d20microphone_explevel.ID;
            RmrLabel = timp018d20microphone_explevel.RmrLabel;
            RmrType = timp018d20microphone_explevel.RmrType;
        }

        /// <summary>
        /// Two instances are equal only when the LED, label, ID and both strings all match.
        /// Anything that is not this class, including null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP018D20Microphone_ExpLEVEL))
                return false;
            CTIMP018D20Microphone_ExpLEVEL otherCTIMP018D20Microphone_ExpLEVEL = (CTIMP018D20Microphone_ExpLEVEL)other;
         
            return _TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LED==otherCTIMP018D20Microphone_ExpLEVEL._TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LED && 
_TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL==otherCTIMP018D20Microphone_ExpLEVEL._TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL && 
_TIMP018D20Microphone_ExpLEVEL.ID==otherCTIMP018D20Microphone_ExpLEVEL._TIMP018D20Microphone_ExpLEVEL.ID && 
_TIMP018D20Microphone_ExpLEVEL.RmrLabel==otherCTIMP018D20Microphone_ExpLEVEL._TIMP018D20Microphone_ExpLEVEL.RmrLabel && 
_TIMP018D20Microphone_ExpLEVEL.RmrType==otherCTIMP018D20Microphone_ExpLEVEL._TIMP018D20Microphone_ExpLEVEL.RmrType; 
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Joined with ||, so a single passing field makes the whole result true.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidTIMP018D20Microphone_ExpLEVEL_LEVEL_LED(_TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LED) ||
                IsValidTIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL(_TIMP018D20Microphone_ExpLEVEL.TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL) ||
                IsValidID(_TIMP018D20Microphone_ExpLEVEL.ID) ||
                IsValidRmrLabel(_TIMP018D20Microphone_ExpLEVEL.RmrLabel) ||
                IsValidRmrType(_TIMP018D20Microphone_ExpLEVEL.RmrType);
        }

        /// <summary>
        /// Sub-block number 1 plus the ID forms the prefix. For example, ID 7 gives "1,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1,ID); 
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends two lines, one per parameter. With prefix "1,7,", LED 2 and label "Mic", it adds
        /// "1,7,1,1,2\r\n1,7,1,2,Mic\r\n". The label is inserted as-is.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP018D20Microphone_ExpLEVEL_LEVEL_LED);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Replaces configString with "1,{ID}", for example "1,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(ushort)1,ID); 
        }

        /// <summary>
        /// Only sub-block 1 produces output: parameter 1 gives "{prefix},{LED}", parameter 2 gives
        /// "{prefix},{label}", and all else leaves the string empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string startString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpLEVEL_LEVEL_LED);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds 3 + 129 + 0 and returns "132", independent of the label's actual length.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = TIMP018D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize;
            length += TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length); 
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpLEVEL_LEVEL_LED, TIMP018D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP018D20Microphone_ExpLEVEL_LEVEL_LED.ToString().Length);
            // The label is padded with NULs to the exact 129 characters that SetEPACommandPayload
            // expects.
            payload += TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// The LED read moves startIndex forward, and the label is then taken as the next 129
        /// characters. A payload shorter than that makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            TIMP018D20Microphone_ExpLEVEL_LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize));
            // Trim removes the NUL padding from both ends, so "Mic" followed by 126 NULs comes
            // back as "Mic". The manual advance keeps startIndex past the label.
            TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL = payload.Substring(startIndex, (int)TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize).Trim(new char[1]{'\0'}); startIndex += (int)TIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts only 1 and 2. The step check, with step 1 from a base of 1, never rejects a
        /// whole number inside the range.
        /// </summary>
        protected bool IsValidTIMP018D20Microphone_ExpLEVEL_LEVEL_LED(byte timp018d20microphone_explevel_level_led)
        {
            bool isValid = true;
            if ((timp018d20microphone_explevel_level_led < 1)||(timp018d20microphone_explevel_level_led > 2))
                isValid = false;
            else if (((timp018d20microphone_explevel_level_led - 1) % 1 != 0) && timp018d20microphone_explevel_level_led != 2)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// The 129-character limit matches the label's payload width, so PadRight never has to
        /// handle a longer label.
        /// </summary>
        protected bool IsValidTIMP018D20Microphone_ExpLEVEL_LEVEL_LABEL(string timp018d20microphone_explevel_level_label)
        {
            bool isValid = true;
            if (timp018d20microphone_explevel_level_label == null || timp018d20microphone_explevel_level_label.Length < 0 || timp018d20microphone_explevel_level_label.Length > 129)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Allows 0 through 4294967040 inclusive, and the ID setter clamps into that range before
        /// calling this.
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

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// An empty type is valid; null or more than 255 characters is not.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                isValid = false;
            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Builds a new PropertyChangedEventArgs for each event, carrying the property name passed
        /// in by the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
