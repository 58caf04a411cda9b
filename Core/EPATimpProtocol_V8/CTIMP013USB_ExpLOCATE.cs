/*
 * Holds one settings block made of a mode byte (0 or 1), a timeout byte (1 to 60, default 30) and
 * an enable byte (0 or 1), plus an ID and two free-text fields, and converts it to and from the
 * EPA config, macro and payload strings. Each public setter clamps numeric input into the field's
 * range, checks it with the matching IsValid method, writes it to a private struct and then raises
 * PropertyChanged unless SetSendNotification turned events off. Config, group-config and macro
 * strings use sub-block number 4 with parameter numbers 1 to 3. The command payload is three
 * fixed-width number fields, read back in the same order by SetEPACommandPayload. The constructor
 * applies SetDefaultValues, and the copy constructor then runs SetValues.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;
    
    /// <summary>
    /// Implements INotifyPropertyChanged; every setter call raises the event for its property name,
    /// whether or not the stored value changed.
    /// </summary>
    public class CTIMP013USB_ExpLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all six values; Equals compares these fields directly, and the
        /// sequential Pack=1 layout fixes field order without padding if the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP013USB_ExpLOCATE
        {
            public byte TIMP013USB_ExpLOCATE_LOCATE_MODE;
            /// <summary>
            /// Kept between 1 and 60 by the setter; the struct default of 0 lasts only until
            /// SetDefaultValues stores 30.
            /// </summary>
            public byte TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT;
            public byte TIMP013USB_ExpLOCATE_LOCATE_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        /// <summary>
        /// The struct starts with null strings and zero numbers until the constructor sets the
        /// strings and applies the defaults.
        /// </summary>
        private CTIMP013USB_ExpLOCATE.STIMP013USB_ExpLOCATE _TIMP013USB_ExpLOCATE;
        
        /// <summary>
        /// Created empty in the constructor; this class only allocates them.
        /// </summary>
        protected List<XElement> _UnknownNodes;
        
        protected List<XAttribute> _UnknownAttributes;
        
        /// <summary>
        /// Shared by all setters and OnPropertyChanged; true until SetSendNotification(false) is
        /// called.
        /// </summary>
        protected bool _SendNotification = true;
        
        public CTIMP013USB_ExpLOCATE()
        {
            _UnknownNodes = new List<XElement>();
            _UnknownAttributes = new List<XAttribute>();
            // Sets the text fields to empty strings before the defaults so the getters never
            // return the struct's null.
            this._TIMP013USB_ExpLOCATE.RmrLabel = string.Empty;
            this._TIMP013USB_ExpLOCATE.RmrType = string.Empty;
            // Virtual call from the constructor, so a derived override runs before the derived
            // constructor body.
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Runs the defaults first and then copies every property through the setters, so copied
        /// values are clamped and validated again; a null argument throws NullReferenceException in
        /// SetValues.
        /// </summary>
        public CTIMP013USB_ExpLOCATE(EPATimpProtocol_V8.CTIMP013USB_ExpLOCATE timp013usb_explocate) : 
                this()
        {
            this.SetValues(timp013usb_explocate);
        }
        
        ~CTIMP013USB_ExpLOCATE()
        {
        }
        
        public byte TIMP013USB_ExpLOCATE_LOCATE_MODE
        {
            get
            {
                return this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_MODE;
            }
            set
            {
                // The equality test uses the raw input, so an out-of-range value still enters this
                // block and is clamped before storing.
                if ((value != this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_MODE))
                {
                    byte tmpValue = value;
                    // Clamps rather than rejects: any byte above 1 is stored as 1.
                    if ((tmpValue > 1))
                    {
                        tmpValue = 1;
                    }
                    if ((tmpValue < 0))
                    {
                        tmpValue = 0;
                    }
                    if (this.IsValidTIMP013USB_ExpLOCATE_LOCATE_MODE(tmpValue))
                    {
                        this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_MODE = tmpValue;
                    }
                }
                // Raised even when the value was unchanged, so an event does not prove a change.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_ExpLOCATE_LOCATE_MODE");
                }
            }
        }
        
        public byte TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT
        {
            get
            {
                return this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT;
            }
            set
            {
                // With 60 stored, setting 200 passes this test, clamps to 60 and stores the same
                // value.
                if ((value != this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT))
                {
                    byte tmpValue = value;
                    // Ceiling of 60: 200 becomes 60.
                    if ((tmpValue > 60))
                    {
                        tmpValue = 60;
                    }
                    // Floor of 1: setting 0 stores 1, so the timeout can never hold 0 after
                    // construction.
                    if ((tmpValue < 1))
                    {
                        tmpValue = 1;
                    }
                    // Any value that survived both clamps lies in 1..60, which this validator
                    // accepts.
                    if (this.IsValidTIMP013USB_ExpLOCATE_LOCATE_TIMEOUT(tmpValue))
                    {
                        this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT");
                }
            }
        }
        
        public byte TIMP013USB_ExpLOCATE_LOCATE_ENABLE
        {
            get
            {
                return this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_ENABLE;
            }
            set
            {
                if ((value != this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_ENABLE))
                {
                    byte tmpValue = value;
                    // Same 0-or-1 clamp as the mode: 5 is stored as 1.
                    if ((tmpValue > 1))
                    {
                        tmpValue = 1;
                    }
                    if ((tmpValue < 0))
                    {
                        tmpValue = 0;
                    }
                    if (this.IsValidTIMP013USB_ExpLOCATE_LOCATE_ENABLE(tmpValue))
                    {
                        this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_ENABLE = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_ExpLOCATE_LOCATE_ENABLE");
                }
            }
        }
        
        public uint ID
        {
            get
            {
                return this._TIMP013USB_ExpLOCATE.ID;
            }
            set
            {
                if ((value != this._TIMP013USB_ExpLOCATE.ID))
                {
                    uint tmpValue = value;
                    // Caps the ID at 4294967040; uint.MaxValue is stored as 4294967040.
                    if ((tmpValue > 4294967040U))
                    {
                        tmpValue = 4294967040U;
                    }
                    if ((tmpValue < 0))
                    {
                        tmpValue = 0;
                    }
                    if (this.IsValidID(tmpValue))
                    {
                        this._TIMP013USB_ExpLOCATE.ID = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel
        {
            get
            {
                return this._TIMP013USB_ExpLOCATE.RmrLabel;
            }
            set
            {
                // Null or a string over 255 characters fails validation and leaves the previous
                // label; nothing is truncated.
                if ((value != this._TIMP013USB_ExpLOCATE.RmrLabel))
                {
                    string tmpValue = value;
                    if (this.IsValidRmrLabel(tmpValue))
                    {
                        this._TIMP013USB_ExpLOCATE.RmrLabel = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        public string RmrType
        {
            get
            {
                return this._TIMP013USB_ExpLOCATE.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: non-null and at most 255 characters, otherwise the old
                // value stays.
                if ((value != this._TIMP013USB_ExpLOCATE.RmrType))
                {
                    string tmpValue = value;
                    if (this.IsValidRmrType(tmpValue))
                    {
                        this._TIMP013USB_ExpLOCATE.RmrType = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        #region static accessors
        /// <summary>
        /// Parameter numbers 1, 2 and 3 for mode, timeout and enable are the same numbers used in
        /// the config lines and the macro switch.
        /// </summary>
        public static uint TIMP013USB_ExpLOCATE_LOCATE_MODE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The MaxParameterSize values are the payload field widths: 3 for mode, 5 for timeout and
        /// 3 for enable.
        /// </summary>
        public static uint TIMP013USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP013USB_ExpLOCATE_LOCATE_MODE_PropertyID
        {
            get
            {
                return 2480;
            }
        }

        public static uint TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT_PropertyID
        {
            get
            {
                return 2481;
            }
        }

        public static uint TIMP013USB_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP013USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP013USB_ExpLOCATE_LOCATE_ENABLE_PropertyID
        {
            get
            {
                return 2482;
            }
        }

        /// <summary>
        /// ID and the text fields have parameter number 0 and size 0, so they are not part of the
        /// payload and add nothing to its length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        #endregion
        
        #region virtual methods
        /// <summary>
        /// Applied through the setters; on a new object mode and enable already hold 0, so only the
        /// timeout store actually changes anything, but every property still raises its event.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			this.TIMP013USB_ExpLOCATE_LOCATE_MODE = 0;
			// 30 lies inside the 1..60 range, so it is stored unchanged.
			this.TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT = 30;
			this.TIMP013USB_ExpLOCATE_LOCATE_ENABLE = 0;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
        }

        /// <summary>
        /// Copies mode, timeout, enable, ID and the text fields in that order, each through its
        /// setter with one event per property.
        /// </summary>
        public void SetValues(EPATimpProtocol_V8.CTIMP013USB_ExpLOCATE timp013usb_explocate)
        {
			this.TIMP013USB_ExpLOCATE_LOCATE_MODE = timp013usb_explocate.TIMP013USB_ExpLOCATE_LOCATE_MODE;
			this.TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT = timp013usb_explocate.TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT;
			this.TIMP013USB_ExpLOCATE_LOCATE_ENABLE = timp013usb_explocate.TIMP013USB_ExpLOCATE_LOCATE_ENABLE;
			this.ID = timp013usb_explocate.ID;
			this.RmrLabel = timp013usb_explocate.RmrLabel;
			this.RmrType = timp013usb_explocate.RmrType;
        }

        /// <summary>
        /// Compares the backing structs field by field, with strings by value; null or an object of
        /// another type returns false.
        /// </summary>
        public override bool Equals(object other)
        {
			if ((other is EPATimpProtocol_V8.CTIMP013USB_ExpLOCATE) == false)
			{
				return false;
			}

			if ((this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_MODE != ((EPATimpProtocol_V8.CTIMP013USB_ExpLOCATE)(other))._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_MODE))
			{
				return false;
			}
			if (this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT != ((EPATimpProtocol_V8.CTIMP013USB_ExpLOCATE)(other))._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT)
			{
				return false;
			}
			if (this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_ENABLE != ((EPATimpProtocol_V8.CTIMP013USB_ExpLOCATE)(other))._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_ENABLE)
			{
				return false;
			}
			if (this._TIMP013USB_ExpLOCATE.ID != ((EPATimpProtocol_V8.CTIMP013USB_ExpLOCATE)(other))._TIMP013USB_ExpLOCATE.ID)
			{
				return false;
			}
			if (this._TIMP013USB_ExpLOCATE.RmrLabel != ((EPATimpProtocol_V8.CTIMP013USB_ExpLOCATE)(other))._TIMP013USB_ExpLOCATE.RmrLabel)
			{
				return false;
			}
			if (this._TIMP013USB_ExpLOCATE.RmrType != ((EPATimpProtocol_V8.CTIMP013USB_ExpLOCATE)(other))._TIMP013USB_ExpLOCATE.RmrType)
			{
				return false;
			}
			return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (this.IsValidTIMP013USB_ExpLOCATE_LOCATE_MODE(this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_MODE) || (
                        this.IsValidTIMP013USB_ExpLOCATE_LOCATE_TIMEOUT(this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT) || (
                            this.IsValidTIMP013USB_ExpLOCATE_LOCATE_ENABLE(this._TIMP013USB_ExpLOCATE.TIMP013USB_ExpLOCATE_LOCATE_ENABLE) || (
                                this.IsValidID(this._TIMP013USB_ExpLOCATE.ID) || (
                                    this.IsValidRmrLabel(this._TIMP013USB_ExpLOCATE.RmrLabel) || this.IsValidRmrType(this._TIMP013USB_ExpLOCATE.RmrType))))));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is sub-block 4 followed by the ID, e.g. ID 5 gives "4,5,".
            string BlockConfigInfo = string.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(BlockConfigInfo, ref configString);
        }

        /// <summary>
        /// Appends one line per parameter; with prefix "4,5,", mode 1, timeout 30 and enable 0 it
        /// adds "4,5,4,1,1\r\n4,5,4,2,30\r\n4,5,4,3,0\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP013USB_ExpLOCATE_LOCATE_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, TIMP013USB_ExpLOCATE_LOCATE_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the caller's string rather than appending; ID 5 gives "4,5".
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Reset first so an unmatched sub-block or parameter number leaves an empty string.
            macrostring = string.Empty;
            string macro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 4 is answered; any other number returns the empty string.
            if (subBlockNumber == 4) {
                switch (parameterNumber) {
                case 1: 
                    macrostring = string.Format("{0},{1}", prefix, TIMP013USB_ExpLOCATE_LOCATE_MODE);
                    break;
                case 2: 
                    // With prefix "M" and timeout 30 the result is "M,30".
                    macrostring = string.Format("{0},{1}", prefix, TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT);
                    break;
                case 3: 
                    macrostring = string.Format("{0},{1}", prefix, TIMP013USB_ExpLOCATE_LOCATE_ENABLE);
                    break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field widths: 3 + 5 + 3 + 0 = 11, reported as "11".
            uint length = TIMP013USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize+TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize+TIMP013USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize+ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the caller's payload; each number is written into its fixed-width field,
            // with the value's decimal digit count passed as the third argument (1 for mode and
            // enable, 1 or 2 for the timeout).
            payload += C1Packet.ConvertNumberToString(TIMP013USB_ExpLOCATE_LOCATE_MODE, TIMP013USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP013USB_ExpLOCATE_LOCATE_MODE.ToString().Length);
            // The timeout takes a 5-character field even though its value has at most 2 digits.
            payload += C1Packet.ConvertNumberToString(TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT, TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013USB_ExpLOCATE_LOCATE_ENABLE, TIMP013USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP013USB_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read in the same order and widths as written: mode, timeout, enable.
            int offset = 0;
            // The offset is passed by reference and the next two reads start from wherever this
            // call leaves it, so reordering these lines would misread the payload.
            TIMP013USB_ExpLOCATE_LOCATE_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
            // Goes through the setter, so a parsed value outside 1..60 is clamped rather than
            // stored as is.
            TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            TIMP013USB_ExpLOCATE_LOCATE_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off stops events only; values are still clamped, validated and stored.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        #endregion
        
        #region protected methods
        /// <summary>
        /// Accepts exactly 0 and 1.
        /// </summary>
        protected bool IsValidTIMP013USB_ExpLOCATE_LOCATE_MODE(byte timp013usb_explocate_locate_mode)
        {
            bool retVal = true;
            if (((timp013usb_explocate_locate_mode < 0) 
                        || (timp013usb_explocate_locate_mode > 1)))
            {
                retVal = false;
            }
            else if (((timp013usb_explocate_locate_mode % 1) != 0) && ((timp013usb_explocate_locate_mode != 1)))
            {
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Accepts 1 to 60 inclusive; 0 and anything above 60 fail.
        /// </summary>
        protected bool IsValidTIMP013USB_ExpLOCATE_LOCATE_TIMEOUT(byte timp013usb_explocate_locate_timeout)
        {
            bool retVal = true;
            if (((timp013usb_explocate_locate_timeout < 1) 
                        || (timp013usb_explocate_locate_timeout > 60)))
            {
                retVal = false;
            }
            else if ((((timp013usb_explocate_locate_timeout-1) % 1) != 0) && ((timp013usb_explocate_locate_timeout != 60)))
            {
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Accepts exactly 0 and 1, the same rule as the mode.
        /// </summary>
        protected bool IsValidTIMP013USB_ExpLOCATE_LOCATE_ENABLE(byte timp013usb_explocate_locate_enable)
        {
            bool retVal = true;
            if (((timp013usb_explocate_locate_enable < 0) 
                        || (timp013usb_explocate_locate_enable > 1)))
            {
                retVal = false;
            }
            else if (((timp013usb_explocate_locate_enable % 1) != 0) && ((timp013usb_explocate_locate_enable != 1)))
            {
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Accepts any ID from 0 up to 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if (((id < 0) 
                        || (id > 4294967040)))
            {
                retVal = false;
            }
            else if (((id % 1) != 0) && ((id != 4294967040)))
            {
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Accepts any non-null string of 0 to 255 characters, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;
            if (((rmrlabel == null) 
                        || ((rmrlabel.Length < 0) 
                        || (rmrlabel.Length > 255))))
            {
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Same rule as the label: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool retVal = true;
            if (((rmrtype == null) 
                        || ((rmrtype.Length < 0) 
                        || (rmrtype.Length > 255))))
            {
                retVal = false;
            }
            return retVal;
        }
        #endregion
        
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when nobody subscribes; it checks the flag again so a direct call also
        /// honours SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((this.PropertyChanged != null) && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
