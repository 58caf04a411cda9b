/*
 * Holds one GPIO pin's mode, state, label, ID and two text fields with change notification. It
 * converts the mode, state and label into configuration lines, macro text and a fixed-width
 * command payload, and reads them back. Setters clamp numeric input into range (mode 1 to 4, state
 * 0 to 7, ID up to 0xFFFFFF00), keep the previous value when the validator rejects it, and then
 * raise PropertyChanged unless SetSendNotification turned that off. The static ParameterNumber and
 * MaxParameterSize values set the layout: parameter numbers 1 to 3 label the configuration lines
 * and select macro values, and the sizes give each payload field's width. GetEPACommandPayload and
 * SetEPACommandPayload must keep the same field order (mode, state, label) for a payload to read
 * back.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013GPIOPIN : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps all pin fields in one value-type struct; its string members are null until the
        /// constructor sets them.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013GPIOPIN
        {
            public byte PIN_MODE;
            public UInt16 PIN_STATE;
            public string PIN_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        STIMP013GPIOPIN _TIMP013GPIOPIN;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters and OnPropertyChanged raise no PropertyChanged events.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings get an empty start value before SetDefaultValues runs every setter; with no
        /// handler attached yet, no event goes out.
        /// </summary>
        public CTIMP013GPIOPIN()
        {
            _TIMP013GPIOPIN.PIN_LABEL = String.Empty;
            _TIMP013GPIOPIN.RmrLabel = String.Empty;
            _TIMP013GPIOPIN.RmrType = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() applies defaults first; SetValues then copies every field through the setters,
        /// and a null source throws NullReferenceException.
        /// </summary>
        public CTIMP013GPIOPIN(CTIMP013GPIOPIN timp013gpiopin) : this()
        {
            SetValues(timp013gpiopin);
        }

        ~CTIMP013GPIOPIN()
        {
        }

        public byte PIN_MODE
        {
            get { return _TIMP013GPIOPIN.PIN_MODE; }
            // Out-of-range modes are clamped, not rejected: 0 becomes 1 and 9 becomes 4. The event
            // fires even if the value did not change.
            set
            {
                if (value != _TIMP013GPIOPIN.PIN_MODE)
                {
                    byte newPIN_MODE = value;
                    if (newPIN_MODE > 4)
                    {
                        newPIN_MODE = 4;
                    }
                    if (newPIN_MODE < 1)
                    {
                        newPIN_MODE = 1;
                    }
                    if (IsValidPIN_MODE(newPIN_MODE))
                    {
                        _TIMP013GPIOPIN.PIN_MODE = newPIN_MODE;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PIN_MODE");
                }
            }
        }

        public UInt16 PIN_STATE
        {
            get { return _TIMP013GPIOPIN.PIN_STATE; }
            // Values above 7 are stored as 7, so 12 becomes 7.
            set
            {
                if (value != _TIMP013GPIOPIN.PIN_STATE)
                {
                    UInt16 newPIN_STATE = value;
                    if (newPIN_STATE > 7)
                    {
                        newPIN_STATE = 7;
                    }
                    if (newPIN_STATE < 0)
                    {
                        newPIN_STATE = 0;
                    }
                    if (IsValidPIN_STATE(newPIN_STATE))
                    {
                        _TIMP013GPIOPIN.PIN_STATE = newPIN_STATE;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PIN_STATE");
                }
            }
        }

        public string PIN_LABEL
        {
            get { return _TIMP013GPIOPIN.PIN_LABEL; }
            // A null label or one over 129 characters is rejected and the old label kept; the
            // limit equals PIN_LABEL_MaxParameterSize, so the padded payload field is never longer
            // than 129.
            set
            {
                if (value != _TIMP013GPIOPIN.PIN_LABEL)
                {
                    string newPIN_LABEL = value;
                    if (IsValidPIN_LABEL(newPIN_LABEL))
                    {
                        _TIMP013GPIOPIN.PIN_LABEL = newPIN_LABEL;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PIN_LABEL");
                }
            }
        }

        public UInt32 ID
        {
            get { return _TIMP013GPIOPIN.ID; }
            // Same clamp as the record's ID: anything above 0xFFFFFF00 becomes 0xFFFFFF00.
            set
            {
                if (value != _TIMP013GPIOPIN.ID)
                {
                    UInt32 newID = value;
                    if (newID > 0xFFFFFF00)
                    {
                        newID = 0xFFFFFF00;
                    }
                    if (newID < 0)
                    {
                        newID = 0;
                    }
                    if (IsValidID(newID))
                    {
                        _TIMP013GPIOPIN.ID = newID;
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
            get { return _TIMP013GPIOPIN.RmrLabel; }
            // Null or over 255 characters keeps the old text; the event fires either way.
            set
            {
                if (value != _TIMP013GPIOPIN.RmrLabel)
                {
                    string newRmrLabel = value;
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _TIMP013GPIOPIN.RmrLabel = newRmrLabel;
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
            get { return _TIMP013GPIOPIN.RmrType; }
            set
            {
                if (value != _TIMP013GPIOPIN.RmrType)
                {
                    string newRmrType = value;
                    if (IsValidRmrType(newRmrType))
                    {
                        _TIMP013GPIOPIN.RmrType = newRmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 3 match the second number of each configuration line and the
        /// macro cases; the sizes set the payload field widths and the total length.
        /// </summary>
        public static UInt32 PIN_MODE_ParameterNumber { get { return 1; } }
        public static UInt32 PIN_MODE_MaxParameterSize { get { return 3; } }
        public static UInt32 PIN_MODE_PropertyID { get { return 0x00000729; } }
        public static UInt32 PIN_STATE_ParameterNumber { get { return 2; } }
        public static UInt32 PIN_STATE_MaxParameterSize { get { return 7; } }
        public static UInt32 PIN_STATE_PropertyID { get { return 0x0000072a; } }
        public static UInt32 PIN_LABEL_ParameterNumber { get { return 3; } }
        public static UInt32 PIN_LABEL_MaxParameterSize { get { return 129; } }
        public static UInt32 PIN_LABEL_PropertyID { get { return 0x0000072b; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }

        public static UInt32 ID_MaxParameterSize { get { return 0; } }

        public static UInt32 ID_PropertyID { get { return 0x00001570; } }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }

        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }

        public static UInt32 RmrLabel_PropertyID { get { return 0x00010002; } }

        public static UInt32 RmrType_ParameterNumber { get { return 0; } }

        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }

        public static UInt32 RmrType_PropertyID { get { return 0x00010003; } }


        /// <summary>
        /// Mode 1 is the lowest value the mode setter keeps; the others reset to zero or empty.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            PIN_MODE = 1;
            PIN_STATE = 0;
            PIN_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the setters, so source values are clamped and validated again and each
        /// field raises its own change event.
        /// </summary>
        public void SetValues(CTIMP013GPIOPIN timp013gpiopin)
        {
            PIN_MODE = timp013gpiopin.PIN_MODE;
            PIN_STATE = timp013gpiopin.PIN_STATE;
            PIN_LABEL = timp013gpiopin.PIN_LABEL;
            ID = timp013gpiopin.ID;
            RmrLabel = timp013gpiopin.RmrLabel;
            RmrType = timp013gpiopin.RmrType;
        }

        /// <summary>
        /// Compares all six fields by value; strings use ordinal equality through ==.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP013GPIOPIN) &&
                    (_TIMP013GPIOPIN.PIN_MODE == ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.PIN_MODE) &&
                    (_TIMP013GPIOPIN.PIN_STATE == ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.PIN_STATE) &&
                    (_TIMP013GPIOPIN.PIN_LABEL == ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.PIN_LABEL) &&
                    (_TIMP013GPIOPIN.ID == ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.ID) &&
                    (_TIMP013GPIOPIN.RmrLabel == ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.RmrLabel) &&
                           (_TIMP013GPIOPIN.RmrType == ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.RmrType);

        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one of the six checks passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidPIN_MODE(_TIMP013GPIOPIN.PIN_MODE) || IsValidPIN_STATE(_TIMP013GPIOPIN.PIN_STATE) || IsValidPIN_LABEL(_TIMP013GPIOPIN.PIN_LABEL) || IsValidID(_TIMP013GPIOPIN.ID) || IsValidRmrLabel(_TIMP013GPIOPIN.RmrLabel) || IsValidRmrType(_TIMP013GPIOPIN.RmrType);
        }

        /// <summary>
        /// Standalone form uses block 1 and the pin's own ID, so ID 3 gives the prefix "1,3,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends three CRLF-terminated lines, one per parameter. With prefix "21,5,", mode 2,
        /// state 3 and label "LED", it adds "21,5,1,1,2", "21,5,1,2,3" and "21,5,1,3,LED", each
        /// followed by \r\n.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, PIN_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, PIN_STATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, PIN_LABEL);
        }

        /// <summary>
        /// Overwrites rather than appends: ID 3 gives "1,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 1, ID);
        }

        /// <summary>
        /// Only sub-block 1 with parameter 1, 2 or 3 yields text, namely the prefix, a comma and
        /// the value; prefix "P" with mode 2 gives "P,2". Every other combination leaves the string
        /// empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string resultPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, PIN_MODE);
                            break;

                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, PIN_STATE);
                            break;

                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, PIN_LABEL);
                            break;

                    }
                    break;
            }
        }

        /// <summary>
        /// Sums the field widths: 3 + 7 + 129 + 0 = 139.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadCount = PIN_MODE_MaxParameterSize + PIN_STATE_MaxParameterSize + PIN_LABEL_MaxParameterSize + ID_MaxParameterSize ;
            payloadLength = string.Format("{0}", payloadCount);
        }

        /// <summary>
        /// Appends mode, state and label in that order, with each number sized by its
        /// MaxParameterSize. The label is padded with NUL characters to 129, so a label that passed
        /// validation always takes exactly 129 characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(PIN_MODE, PIN_MODE_MaxParameterSize, PIN_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(PIN_STATE, PIN_STATE_MaxParameterSize, PIN_STATE.ToString().Length);
            payload += PIN_LABEL.PadRight((int)PIN_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads fields from the start of payload in the order GetEPACommandPayload writes them,
        /// and offset is passed by ref so each number read can leave it at the next field. The
        /// label is the next 129 characters with NULs trimmed, and a payload too short for that
        /// makes Substring throw ArgumentOutOfRangeException. Values go through the setters, so
        /// they are clamped and raise events.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            PIN_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, PIN_MODE_MaxParameterSize));
            PIN_STATE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref offset, PIN_STATE_MaxParameterSize));
            PIN_LABEL = payload.Substring(offset, 129).Trim('\0'); offset += 129;
        }

        /// <summary>
        /// Only this pin's flag is set; there is no child object to pass it to.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on; the setters
        /// test the flag as well.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        /// <summary>
        /// Accepts 1 to 4; an integer modulo 1 is zero, so only the range decides.
        /// </summary>
        protected bool IsValidPIN_MODE(byte pin_mode)
        {
            bool isValid = true;
            if ((pin_mode < 1) || (pin_mode > 4))
            {
                isValid = false;
            }
            else if (((pin_mode - 1) % 1) != 0 && pin_mode != 4)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0 to 7; the lower-bound test cannot fail for an unsigned value, so only the
        /// upper bound of 7 decides.
        /// </summary>
        protected bool IsValidPIN_STATE(UInt16 pin_state)
        {
            bool isValid = true;
            if ((pin_state < 0) || (pin_state > 7))
            {
                isValid = false;
            }
            else if (((pin_state - 0) % 1) != 0 && pin_state != 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Valid means non-null and at most 129 characters; an empty label passes.
        /// </summary>
        protected bool IsValidPIN_LABEL(string pin_label)
        {
            bool isValid = true;
            if ((pin_label == null) || (pin_label.Length < 0) || (pin_label.Length > 129))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts every value up to 0xFFFFFF00 inclusive.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < 0) || (id > (0xFFFFFF00)))
            {
                isValid = false;
            }
            else if (((id - (0)) % 1) != 0 && id != ((0xFFFFFF00)))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Valid means non-null and at most 255 characters; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
    }
}
