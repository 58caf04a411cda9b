/*
 * Holds one received inquire record (dialed digits, caller ID, direction, off-hook duration and
 * hook state, plus an ID and two label strings) in a private struct and exposes each field as a
 * notifying property. Every setter clamps numbers, runs a validator, stores only accepted values,
 * and raises PropertyChanged unless notifications are switched off. The constructors,
 * SetDefaultValues and SetValues all assign through those setters, so the same rules apply
 * everywhere. GetEPACommandPayload writes the five inquire fields into fixed-width slots sized by
 * the static MaxParameterSize values, and SetEPACommandPayload reads them back in the same order.
 * The config-string methods build text that starts with sub-block number 9 and the ID.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8 
{
    /// <summary>
    /// Raises PropertyChanged on every setter call that reaches its notification step, including
    /// assignments of an unchanged value and values the validator rejected.
    /// </summary>
    public class CTIMP013Telco_RxINQUIRE : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with 1-byte packing fixes field order and drops padding if the struct
        /// is marshalled; in managed code it is simply the backing store behind all eight
        /// properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013Telco_RxINQUIRE
        {
            public string  INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
            public string  INQUIRE_CALLER_ID;
            public byte    INQUIRE_DIRECTION;
            public uint    INQUIRE_OFF_HOOK_DURATION;
            public byte    INQUIRE_HOOK;
            public uint    ID;
            public string  RmrLabel;
            public string  RmrType;
        }
        /// <summary>
        /// Value-type store; its strings start as null and its numbers as zero until the
        /// constructor assigns them.
        /// </summary>
        private STIMP013Telco_RxINQUIRE _TIMP013Telco_RxINQUIRE;
        
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        /// <summary>
        /// Shared gate read by every setter and again by OnPropertyChanged; SetSendNotification
        /// toggles it, for example to silence events while a whole payload is loaded.
        /// </summary>
        protected bool _SendNotification = true;

        // constructors
        public CTIMP013Telco_RxINQUIRE()
        {
            // The strings are written straight into the struct, bypassing the setters, so they are
            // non-null even if an override of the virtual SetDefaultValues skips them.
            _TIMP013Telco_RxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = String.Empty;
            _TIMP013Telco_RxINQUIRE.INQUIRE_CALLER_ID = String.Empty;
            _TIMP013Telco_RxINQUIRE.RmrLabel  = String.Empty;
            _TIMP013Telco_RxINQUIRE.RmrType   = String.Empty;

            // Runs through the public setters; no handler can be attached yet, so no event reaches
            // anyone during construction.
            SetDefaultValues();
        }
        public CTIMP013Telco_RxINQUIRE(CTIMP013Telco_RxINQUIRE timp013telco_rxinquire) : this()
        {
            // Copies through the setters after this() has reset the defaults, so the copy is
            // validated and clamped rather than being a raw struct copy; a null argument throws
            // NullReferenceException inside SetValues.
            SetValues(timp013telco_rxinquire);
        }
        ~CTIMP013Telco_RxINQUIRE()
        {
        }

        // properties
        public string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
        {
            get
            {
                return _TIMP013Telco_RxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
            }
            set
            {
                // Pattern shared by every setter: only a value that differs is checked, a value
                // the validator rejects (null or longer than 128 characters here) is dropped
                // silently and the old one kept, and the notification below still fires either
                // way.
                if (value != _TIMP013Telco_RxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK)
                {
                    String TempValue = value;
                    if (IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(TempValue))
                    {
                        _TIMP013Telco_RxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = TempValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK");
            }
        }
        public string INQUIRE_CALLER_ID
        {
            get
            {
                return _TIMP013Telco_RxINQUIRE.INQUIRE_CALLER_ID;
            }
            set
            {
                if (value != _TIMP013Telco_RxINQUIRE.INQUIRE_CALLER_ID)
                {
                    String TempValue = value;
                    if (IsValidINQUIRE_CALLER_ID(TempValue))
                    {
                        _TIMP013Telco_RxINQUIRE.INQUIRE_CALLER_ID = TempValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_CALLER_ID");
            }
        }
        public byte INQUIRE_DIRECTION
        {
            get
            {
                return _TIMP013Telco_RxINQUIRE.INQUIRE_DIRECTION;
            }
            set
            {
                if (value != _TIMP013Telco_RxINQUIRE.INQUIRE_DIRECTION)
                {
                    byte TempValue = value;
                    // Clamping happens before validation, so assigning 7 stores 1 rather than
                    // being rejected.
                    if (TempValue > 1 ) TempValue = 1;
                    if (TempValue < 0 ) TempValue = 0;
                    if (IsValidINQUIRE_DIRECTION(TempValue))
                    {
                        _TIMP013Telco_RxINQUIRE.INQUIRE_DIRECTION = TempValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_DIRECTION");
            }
        }
        public uint INQUIRE_OFF_HOOK_DURATION
        {
            get
            {
                return _TIMP013Telco_RxINQUIRE.INQUIRE_OFF_HOOK_DURATION;
            }
            set
            {
                if (value != _TIMP013Telco_RxINQUIRE.INQUIRE_OFF_HOOK_DURATION)
                {
                    uint TempValue = value;
                    // Example: assigning 123456789 stores 99999999, the largest eight-digit value.
                    if (TempValue > 99999999) TempValue = 99999999;
                    if (TempValue < 0) TempValue = 0;
                    if (IsValidINQUIRE_OFF_HOOK_DURATION(TempValue))
                    {
                        _TIMP013Telco_RxINQUIRE.INQUIRE_OFF_HOOK_DURATION = TempValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_OFF_HOOK_DURATION");
            }
        }
        public byte INQUIRE_HOOK
        {
            get
            {
                return _TIMP013Telco_RxINQUIRE.INQUIRE_HOOK;
            }
            set
            {
                if (value != _TIMP013Telco_RxINQUIRE.INQUIRE_HOOK)
                {
                    byte TempValue = value;
                    if (TempValue > 1 ) TempValue = 1;
                    if (TempValue < 0 ) TempValue = 0;
                    if (IsValidINQUIRE_HOOK(TempValue))
                    {
                        _TIMP013Telco_RxINQUIRE.INQUIRE_HOOK = TempValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_HOOK");
            }
        }
        
        public uint ID
        {
            get
            {
                return _TIMP013Telco_RxINQUIRE.ID;
            }
            set
            {
                if (value != _TIMP013Telco_RxINQUIRE.ID)
                {
                    uint TempValue = value;
                    // Example: assigning uint.MaxValue, 4294967295, stores 4294967040.
                    if (TempValue > 4294967040) TempValue = 4294967040;
                    if (TempValue < 0) TempValue = 0;
                    if (IsValidID(TempValue))
                    {
                        _TIMP013Telco_RxINQUIRE.ID = TempValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP013Telco_RxINQUIRE.RmrLabel;
            }
            set
            {
                if (value != _TIMP013Telco_RxINQUIRE.RmrLabel)
                {
                    String TempValue = value;
                    // RmrLabel and RmrType accept up to 255 characters, unlike the 128- and
                    // 256-character limits of the two payload strings.
                    if (IsValidRmrLabel(TempValue))
                    {
                        _TIMP013Telco_RxINQUIRE.RmrLabel = TempValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP013Telco_RxINQUIRE.RmrType;
            }
            set
            {
                if (value != _TIMP013Telco_RxINQUIRE.RmrType)
                {
                    String TempValue = value;
                    if (IsValidRmrType(TempValue))
                    {
                        _TIMP013Telco_RxINQUIRE.RmrType = TempValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        
        // property ParameterNumber information
        public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// MaxParameterSize values are the slot widths: the string slots are padded to them and cut
        /// at them, the numeric slots pass them to the C1Packet conversions, and
        /// GetEPAPayloadLength adds them up.
        /// </summary>
        public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize
        {
            get { return 128; }
        }

        public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_PropertyID
        {
            // The PropertyID values for the five payload fields are 251 to 255, in the same order
            // as their parameter numbers 1 to 5.
            get { return 251; }
        }
        public static uint INQUIRE_CALLER_ID_ParameterNumber
        {
            get { return 2; }
        }
        public static uint INQUIRE_CALLER_ID_MaxParameterSize
        {
            get { return 256; }
        }

        public static uint INQUIRE_CALLER_ID_PropertyID
        {
            get { return 252; }
        }
        public static uint INQUIRE_DIRECTION_ParameterNumber
        {
            get { return 3; }
        }
        public static uint INQUIRE_DIRECTION_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint INQUIRE_DIRECTION_PropertyID
        {
            get { return 253; }
        }
        public static uint INQUIRE_OFF_HOOK_DURATION_ParameterNumber
        {
            get { return 4; }
        }
        public static uint INQUIRE_OFF_HOOK_DURATION_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint INQUIRE_OFF_HOOK_DURATION_PropertyID
        {
            get { return 254; }
        }
        public static uint INQUIRE_HOOK_ParameterNumber
        {
            get { return 5; }
        }
        public static uint INQUIRE_HOOK_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint INQUIRE_HOOK_PropertyID
        {
            get { return 255; }
        }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0; neither payload method
        /// writes or reads them, and ID's size adds nothing to the payload length.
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
        
        // methods
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so one notification per field is raised if
            // a handler is attached and notifications are on.
            INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = "";
            INQUIRE_CALLER_ID = "";
            INQUIRE_DIRECTION = 0;
            INQUIRE_OFF_HOOK_DURATION = 0;
            INQUIRE_HOOK = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = ""; 
        }
        public void SetValues(CTIMP013Telco_RxINQUIRE timp013telco_rxinquire)
        {
            // Reads the source's public getters and writes through this object's setters, so the
            // values are checked again and subscribers see one event per field.
            INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = timp013telco_rxinquire.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
            INQUIRE_CALLER_ID = timp013telco_rxinquire.INQUIRE_CALLER_ID;
            INQUIRE_DIRECTION = timp013telco_rxinquire.INQUIRE_DIRECTION;
            INQUIRE_OFF_HOOK_DURATION = timp013telco_rxinquire.INQUIRE_OFF_HOOK_DURATION;
            INQUIRE_HOOK = timp013telco_rxinquire.INQUIRE_HOOK;
            ID = timp013telco_rxinquire.ID;
            RmrLabel = timp013telco_rxinquire.RmrLabel;
            RmrType = timp013telco_rxinquire.RmrType;
        }
        public override bool Equals(object other)
        {
            // Compares the backing struct fields directly, bypassing the getters; the is test also
            // accepts derived types, and the strings compare by ordinal value.
            return other is CTIMP013Telco_RxINQUIRE && _TIMP013Telco_RxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK == ((CTIMP013Telco_RxINQUIRE)other)._TIMP013Telco_RxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
                                && _TIMP013Telco_RxINQUIRE.INQUIRE_CALLER_ID == ((CTIMP013Telco_RxINQUIRE)other)._TIMP013Telco_RxINQUIRE.INQUIRE_CALLER_ID
                                && _TIMP013Telco_RxINQUIRE.INQUIRE_DIRECTION == ((CTIMP013Telco_RxINQUIRE)other)._TIMP013Telco_RxINQUIRE.INQUIRE_DIRECTION
                                && _TIMP013Telco_RxINQUIRE.INQUIRE_OFF_HOOK_DURATION == ((CTIMP013Telco_RxINQUIRE)other)._TIMP013Telco_RxINQUIRE.INQUIRE_OFF_HOOK_DURATION
                                && _TIMP013Telco_RxINQUIRE.INQUIRE_HOOK == ((CTIMP013Telco_RxINQUIRE)other)._TIMP013Telco_RxINQUIRE.INQUIRE_HOOK
                                && _TIMP013Telco_RxINQUIRE.ID == ((CTIMP013Telco_RxINQUIRE)other)._TIMP013Telco_RxINQUIRE.ID
                                && _TIMP013Telco_RxINQUIRE.RmrLabel == ((CTIMP013Telco_RxINQUIRE)other)._TIMP013Telco_RxINQUIRE.RmrLabel
                                && _TIMP013Telco_RxINQUIRE.RmrType == ((CTIMP013Telco_RxINQUIRE)other)._TIMP013Telco_RxINQUIRE.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the result is true as soon as any one field passes
            // its validator; with default values the first check already passes.
            return IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(_TIMP013Telco_RxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK) 
                || IsValidINQUIRE_CALLER_ID(_TIMP013Telco_RxINQUIRE.INQUIRE_CALLER_ID) 
                || IsValidINQUIRE_DIRECTION(_TIMP013Telco_RxINQUIRE.INQUIRE_DIRECTION) 
                || IsValidINQUIRE_OFF_HOOK_DURATION(_TIMP013Telco_RxINQUIRE.INQUIRE_OFF_HOOK_DURATION) 
                || IsValidINQUIRE_HOOK(_TIMP013Telco_RxINQUIRE.INQUIRE_HOOK) 
                || IsValidID(_TIMP013Telco_RxINQUIRE.ID) 
                || IsValidRmrLabel(_TIMP013Telco_RxINQUIRE.RmrLabel)
                || IsValidRmrType(_TIMP013Telco_RxINQUIRE.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Example: an ID of 42 gives the prefix "9,42,", which is handed to the two-argument
            // overload; the overload here leaves configString unchanged.
            String configBeginning = String.Format("{0},{1},", (ushort)9, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        { 
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with the sub-block and ID and no trailing comma, for example
            // "9,42".
            configString = String.Format("{0},{1}", (ushort)9, this.ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so the caller gets an empty string for any block or parameter number
            // the switch does not handle.
            macrostring = String.Empty;
            string configBeginning = String.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
        
			if (subBlockNumber == 9)
            {
                switch (parameterNumber)
                {
                    default:
                        break;
                }
           }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 128 + 256 + 3 + 10 + 3 + 0 gives 400; RmrLabel and RmrType are left out because the
            // payload does not carry them.
            UInt32 length = CTIMP013Telco_RxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize + CTIMP013Telco_RxINQUIRE.INQUIRE_CALLER_ID_MaxParameterSize + CTIMP013Telco_RxINQUIRE.INQUIRE_DIRECTION_MaxParameterSize + CTIMP013Telco_RxINQUIRE.INQUIRE_OFF_HOOK_DURATION_MaxParameterSize + CTIMP013Telco_RxINQUIRE.INQUIRE_HOOK_MaxParameterSize 
                + CTIMP013Telco_RxINQUIRE.ID_MaxParameterSize;
            
            // Returned as decimal text, for example "400".
            payloadLength = String.Format("{0}",length);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The appends must stay in the same order as the reads in SetEPACommandPayload:
            // digits, caller ID, direction, duration, hook. The string fields are padded with NUL
            // characters to their slot widths.
            payload += INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.PadRight((int)INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize, '\0');
            // PadRight never shortens a string, so the setters' 128- and 256-character caps are
            // what keep each string slot at its exact width; together the two strings take 384
            // characters. The payload is appended to rather than reset, so the caller controls
            // what comes before.
            payload += INQUIRE_CALLER_ID.PadRight((int)INQUIRE_CALLER_ID_MaxParameterSize, '\0');
            // Each numeric field passes its value, its slot width and the count of its decimal
            // digits; for a hook value of 1 that is width 3 and digit count 1.
            payload += C1Packet.ConvertNumberToString(INQUIRE_DIRECTION, INQUIRE_DIRECTION_MaxParameterSize, INQUIRE_DIRECTION.ToString().Length);
            payload += C1Packet.ConvertNumberToString(INQUIRE_OFF_HOOK_DURATION, INQUIRE_OFF_HOOK_DURATION_MaxParameterSize, INQUIRE_OFF_HOOK_DURATION.ToString().Length);
            payload += C1Packet.ConvertNumberToString(INQUIRE_HOOK, INQUIRE_HOOK_MaxParameterSize, INQUIRE_HOOK.ToString().Length);
        }
        
        public virtual void SetEPACommandPayload(string payload)
		{
            // Read cursor: it is advanced by hand past the two fixed string slots (128, then 256)
            // and then passed by ref into the three numeric reads.
            int index = 0;
            
            // Substring throws ArgumentOutOfRangeException if the payload is too short for the
            // slot; Trim('\0') removes NUL padding from both ends, so a NUL that belongs to the
            // digits at either end is lost as well.
            INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = payload.Substring(index,(int)(CTIMP013Telco_RxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize)).Trim('\0');
            index += (int)CTIMP013Telco_RxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize;
            INQUIRE_CALLER_ID = payload.Substring(index,(int)(CTIMP013Telco_RxINQUIRE.INQUIRE_CALLER_ID_MaxParameterSize)).Trim('\0');
            index += (int)CTIMP013Telco_RxINQUIRE.INQUIRE_CALLER_ID_MaxParameterSize;
            // Parsed numbers go through the setters, so a decoded direction or hook above 1 is
            // stored as 1, and a duration above 99999999 is stored as 99999999.
            INQUIRE_DIRECTION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013Telco_RxINQUIRE.INQUIRE_DIRECTION_MaxParameterSize));
            INQUIRE_OFF_HOOK_DURATION = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013Telco_RxINQUIRE.INQUIRE_OFF_HOOK_DURATION_MaxParameterSize));
            INQUIRE_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013Telco_RxINQUIRE.INQUIRE_HOOK_MaxParameterSize));
        }
        public virtual void SetSendNotification(bool send = true)
        {
            // Affects only later setter calls; switching it back on does not replay the events
            // that were skipped.
            _SendNotification = send;
        }
        // property validators
        protected bool IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(String inquire_digits_dialed_since_off_hook)
        {
            bool valid = true;

            // Length is never negative, so the effective rule is non-null and at most 128
            // characters; an empty string passes.
            if (inquire_digits_dialed_since_off_hook == null || inquire_digits_dialed_since_off_hook.Length < 0 || inquire_digits_dialed_since_off_hook.Length > 128)
            {
                valid = false;
            }

            return (valid);
        }
        protected bool IsValidINQUIRE_CALLER_ID(String inquire_caller_id)
        {
            bool valid = true;

            // Same rule as the digits check, with a 256-character limit that matches the caller ID
            // slot width.
            if (inquire_caller_id == null || inquire_caller_id.Length < 0 || inquire_caller_id.Length > 256)
            {
                valid = false;
            }

            return (valid);
        }
        protected bool IsValidINQUIRE_DIRECTION(byte inquire_direction)
        {
            bool valid = true;

            // For a byte this accepts exactly 0 and 1; the setter clamps first, so this rejects
            // nothing that arrives through it.
            if ( inquire_direction < 0 || inquire_direction > 1) 
            {
                valid = false;
            }
            else if (inquire_direction % 1 != 0 && inquire_direction != 1)
            {
                valid = false;
            }

            return (valid);
        }
        protected bool IsValidINQUIRE_OFF_HOOK_DURATION(uint inquire_off_hook_duration)
        {
            bool valid = true;

            // Accepts 0 through 99999999 inclusive.
            if ( inquire_off_hook_duration < 0 || inquire_off_hook_duration > 99999999) 
            {
                valid = false;
            }
            else if (inquire_off_hook_duration % 1 != 0 && inquire_off_hook_duration != 99999999)
            {
                valid = false;
            }

            return (valid);
        }
        protected bool IsValidINQUIRE_HOOK(byte inquire_hook)
        {
            bool valid = true;

            if ( inquire_hook < 0 || inquire_hook > 1) 
            {
                valid = false;
            }
            else if (inquire_hook % 1 != 0 && inquire_hook != 1)
            {
                valid = false;
            }

            return (valid);
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
			
            // Accepts 0 through 4294967040 inclusive.
            if ( id < 0 || id > 4294967040 ) 
			{
                valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040) 
			{
				valid = false;
			}
            return (valid);
        }
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;

            // Accepts any non-null string of up to 255 characters, including the empty string the
            // constructor assigns.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return (valid);
        }
        
        // INotifyPropertyChanged members
        #region INotifyPropertyChanged
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
		protected virtual void OnPropertyChanged(String name)
        {
            // Checks both a subscriber and _SendNotification, so a caller that reaches this method
            // without the setters' own gate is still silenced.
            if (PropertyChanged != null && _SendNotification) 
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion

    }
}
