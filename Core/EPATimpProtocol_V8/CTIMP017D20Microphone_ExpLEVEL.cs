/*
 * Holds one block of settings: an indicator value limited to 1 or 2, a text label of up to 129
 * characters, an ID and two free-text fields. It converts these values to and from the EPA text
 * formats. All values live in one private struct and are written only through setters that clamp
 * or validate, store and then raise PropertyChanged. The constructors, SetDefaultValues, SetValues
 * and SetEPACommandPayload all go through those setters. Config and macro strings use sub-block
 * number 1. The command payload is a 3-wide numeric field followed by a fixed 129-character label,
 * and the reader walks it in that order with one position cursor.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
    public class CTIMP017D20Microphone_ExpLEVEL : INotifyPropertyChanged
    {                
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters store values silently. OnPropertyChanged checks this flag again
        /// before firing.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// All five property values live in this struct, and Equals compares its fields. Pack=1
        /// keeps fields unpadded if the struct is marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017D20Microphone_ExpLEVEL
        {
            public byte TIMP017D20Microphone_ExpLEVEL_LEVEL_LED;
            public string TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };
        private STIMP017D20Microphone_ExpLEVEL _TIMP017D20Microphone_ExpLEVEL = new STIMP017D20Microphone_ExpLEVEL();

        public CTIMP017D20Microphone_ExpLEVEL()
        {
            // The three strings start empty rather than null before SetDefaultValues assigns them
            // through the setters.
            _TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP017D20Microphone_ExpLEVEL.RmrLabel = string.Empty;
            _TIMP017D20Microphone_ExpLEVEL.RmrType = string.Empty;
            // Because SetDefaultValues is virtual, a derived override runs here before any derived
            // constructor body. No handler is attached yet, so no events reach anyone.
            SetDefaultValues();

        }
        //copy constructor
        public CTIMP017D20Microphone_ExpLEVEL(CTIMP017D20Microphone_ExpLEVEL timp017d20microphone_explevel)
            : this()
        {
            // The new instance gets defaults first, then takes the source's values through the
            // setters. A null source throws inside SetValues.
            SetValues(timp017d20microphone_explevel);
        }

        // destructor
        ~CTIMP017D20Microphone_ExpLEVEL()
        {}

        /// <summary>
        /// This value is limited to 1 or 2. It is the first field of the command payload and
        /// parameter 1 in the config and macro strings.
        /// </summary>
        public byte TIMP017D20Microphone_ExpLEVEL_LEVEL_LED
        {
            get
            {
                return _TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LED;
            }
            set
            {
                // An unchanged value skips clamping and storing, but the notification below still
                // fires.
                if (value != _TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LED)
                {
                    byte timp017d20microphone_explevel_level_led = value;

                    // Clamping keeps the value in 1..2: setting 0 stores 1 and setting 7 stores 2.
                    // The check that follows then always passes.
                    if (timp017d20microphone_explevel_level_led > 2) { timp017d20microphone_explevel_level_led = 2; }
                    if (timp017d20microphone_explevel_level_led < 1) { timp017d20microphone_explevel_level_led = 1; }
                    
                    if(IsValidTIMP017D20Microphone_ExpLEVEL_LEVEL_LED(timp017d20microphone_explevel_level_led))
                        _TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LED = timp017d20microphone_explevel_level_led;
                }
                if (_SendNotification) { OnPropertyChanged("TIMP017D20Microphone_ExpLEVEL_LEVEL_LED"); }
            }
        }
        /// <summary>
        /// The label is parameter 2. It is stored only when it is non-null and at most 129
        /// characters long, and a longer string is rejected whole rather than cut.
        /// </summary>
        public string TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL)
                {
                    string timp017d20microphone_explevel_level_label = value;
                    
                    // On rejection the old label stays in place, yet PropertyChanged is still
                    // raised below.
                    if(IsValidTIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL(timp017d20microphone_explevel_level_label))
                        _TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL = timp017d20microphone_explevel_level_label;
                }
                if (_SendNotification) { OnPropertyChanged("TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL"); }
            }
        }
        /// <summary>
        /// The ID is written after the sub-block number at the start of config and group config
        /// lines. It is not part of the command payload.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP017D20Microphone_ExpLEVEL.ID;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpLEVEL.ID)
                {
                    UInt32 id = value;

                    // Values above 4294967040 are clamped down to it, so setting 4294967295 stores
                    // 4294967040.
                    if (id > 4294967040) { id = 4294967040; }
                    if (id < 0) { id = 0; }
                    
                    if(IsValidID(id))
                        _TIMP017D20Microphone_ExpLEVEL.ID = id;
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }
        /// <summary>
        /// A label that is null or longer than 255 characters is ignored and the previous value
        /// kept.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017D20Microphone_ExpLEVEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpLEVEL.RmrLabel)
                {
                    string rmrlabel = value;
                    
                    if(IsValidRmrLabel(rmrlabel))
                        _TIMP017D20Microphone_ExpLEVEL.RmrLabel = rmrlabel;
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }
        /// <summary>
        /// This follows the same non-null, at-most-255-characters rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017D20Microphone_ExpLEVEL.RmrType;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpLEVEL.RmrType)
                {
                    string rmrtype = value;
                    
                    if(IsValidRmrType(rmrtype))
                        _TIMP017D20Microphone_ExpLEVEL.RmrType = rmrtype;
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

        /// <summary>
        /// The parameter numbers match the ones written in config lines and the cases in
        /// GetEPAMacroString. The MaxParameterSize values set the field widths in the command
        /// payload.
        /// </summary>
        public static uint TIMP017D20Microphone_ExpLEVEL_LEVEL_LED_ParameterNumber { get { return 1; } }
        public static uint TIMP017D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize { get { return 3; } }
        public static uint TIMP017D20Microphone_ExpLEVEL_LEVEL_LED_PropertyID { get { return 2384; } }

        public static uint TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL_ParameterNumber { get { return 2; } }
        /// <summary>
        /// The label field is always 129 characters wide in the payload, which matches the length
        /// limit in IsValidTIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL.
        /// </summary>
        public static uint TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static uint TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL_PropertyID { get { return 2385; } }

        /// <summary>
        /// The ID and text fields have size 0, so they add nothing to GetEPAPayloadLength.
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
        /// The default for this value is 1, the lower end of its 1..2 range. Every reset goes
        /// through a setter and can raise events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017D20Microphone_ExpLEVEL_LEVEL_LED = 1;

            TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL = "";

            ID = 0;

            RmrLabel = "";

            RmrType = "";
        }

        //Mimic the structure of the copy constructor.
        public void SetValues(CTIMP017D20Microphone_ExpLEVEL timp017d20microphone_explevel)
        {
            // Values are copied through the setters in declaration order, so each is re-clamped or
            // re-validated and notifies on its own.
            TIMP017D20Microphone_ExpLEVEL_LEVEL_LED = timp017d20microphone_explevel.TIMP017D20Microphone_ExpLEVEL_LEVEL_LED;

            TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL = timp017d20microphone_explevel.TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL;

            ID = timp017d20microphone_explevel.ID;

            RmrLabel = timp017d20microphone_explevel.RmrLabel;

            RmrType = timp017d20microphone_explevel.RmrType;
        }
        
        /// <summary>
        /// This compares the five stored fields. Strings are compared by content with the string ==
        /// operator.
        /// </summary>
        public override bool Equals(object other)
        {
            // ignore _UnknownNodes and _UnknownAttributes, since they aren't part of the logic.
            return other is CTIMP017D20Microphone_ExpLEVEL && (_TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LED == ((CTIMP017D20Microphone_ExpLEVEL)other)._TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LED) && (_TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL == ((CTIMP017D20Microphone_ExpLEVEL)other)._TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL) && (_TIMP017D20Microphone_ExpLEVEL.ID == ((CTIMP017D20Microphone_ExpLEVEL)other)._TIMP017D20Microphone_ExpLEVEL.ID) && (_TIMP017D20Microphone_ExpLEVEL.RmrLabel == ((CTIMP017D20Microphone_ExpLEVEL)other)._TIMP017D20Microphone_ExpLEVEL.RmrLabel) && (_TIMP017D20Microphone_ExpLEVEL.RmrType == ((CTIMP017D20Microphone_ExpLEVEL)other)._TIMP017D20Microphone_ExpLEVEL.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                IsValidTIMP017D20Microphone_ExpLEVEL_LEVEL_LED(_TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LED)
                ||
                IsValidTIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL(_TIMP017D20Microphone_ExpLEVEL.TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL)
                ||
                IsValidID(_TIMP017D20Microphone_ExpLEVEL.ID)
                ||
                IsValidRmrLabel(_TIMP017D20Microphone_ExpLEVEL.RmrLabel)
                ||
                IsValidRmrType(_TIMP017D20Microphone_ExpLEVEL.RmrType)
                );
        }


        /// <summary>
        /// The line prefix is sub-block 1 followed by the ID, for example "1,0," for ID 0.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }



        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            // Two lines are appended, one for each parameter. With prefix "1,0,", value 2 and
            // label "Mic", the result is "1,0,1,1,2" and "1,0,1,2,Mic", each ending in CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, TIMP017D20Microphone_ExpLEVEL_LEVEL_LED);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// This overwrites configString rather than appending. With ID 0 the result is "1,0".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)1, ID);
        }


        /// <summary>
        /// The result stays empty unless subBlockNumber is 1. Parameter 1 gives "prefix,value",
        /// parameter 2 gives "prefix,label", and any other parameter leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string subblockparameter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1: //TIMP017D20Microphone_ExpLEVEL
                    switch (parameterNumber)
                    {
                        case 1: //LEVEL_LED
                            macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpLEVEL_LEVEL_LED);//can be commandformat or displayformat
                            break;
                        case 2: //LEVEL_LABEL
                            macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL);//can be commandformat or displayformat
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// The length is 3 + 129 + 0, so payloadLength becomes "132".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = TIMP017D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize
                + TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// The numeric field is written first with width 3, then the label. SetEPACommandPayload
        /// depends on this order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpLEVEL_LEVEL_LED, TIMP017D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP017D20Microphone_ExpLEVEL_LEVEL_LED.ToString().Length);
            // The label is padded with NUL to the 129 characters that SetEPACommandPayload expects here.
            payload += TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// One cursor walks the payload: the numeric field is parsed first and advances position,
        /// and the label is taken from where that field ended.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            // Convert.ToByte throws for numbers above 255. Any value that fits a byte is then
            // clamped to 1..2 by the setter.
            TIMP017D20Microphone_ExpLEVEL_LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize));
            // Substring throws if fewer than 129 characters remain after the numeric field. Trim
            // removes NUL padding from both ends of the label before it is validated and stored.
            TIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL = payload.Substring(position, 129).Trim('\0');
            position += 129;
        }

        /// <summary>
        /// While this is off, the setters update values without raising PropertyChanged, and missed
        /// events are not sent later.
        /// </summary>
        public virtual void SetSendNotification (bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// This accepts exactly 1 and 2, which matches the setter's clamp range.
        /// </summary>
        protected bool IsValidTIMP017D20Microphone_ExpLEVEL_LEVEL_LED(byte timp017d20microphone_explevel_level_led)
        {
            bool validValue = true;
            if (timp017d20microphone_explevel_level_led < 1 || timp017d20microphone_explevel_level_led > 2)
            {validValue = false;}
            else if ((timp017d20microphone_explevel_level_led - 1) % 1 != 0 && timp017d20microphone_explevel_level_led != 2) {validValue = false;}
            return validValue;
        }
        /// <summary>
        /// The label is valid when it is non-null and 0 to 129 characters long, so an empty label
        /// passes.
        /// </summary>
        protected bool IsValidTIMP017D20Microphone_ExpLEVEL_LEVEL_LABEL(string timp017d20microphone_explevel_level_label)
        {
            bool validValue = true;
            if (timp017d20microphone_explevel_level_label == null || timp017d20microphone_explevel_level_label.Length < 0 || timp017d20microphone_explevel_level_label.Length > 129) {validValue = false;}
            return validValue;
        }
        /// <summary>
        /// This accepts IDs from 0 through 4294967040, which is the same ceiling the ID setter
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
        /// A label is valid when it is non-null and at most 255 characters long.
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
        /// Setters raise this with the property's name after every assignment, whether or not the
        /// stored value changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event fires only when a handler is attached and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }
        
    }// end of class CTIMP017D20Microphone_ExpLEVEL    
}
