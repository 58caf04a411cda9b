/*
 * Holds one settings block made of an LED byte limited to 0 or 1 and a label of up to 129
 * characters, plus an ID and two free-text fields, and converts it to and from the EPA config,
 * macro and payload strings. Every public setter clamps numeric input into range, checks it with
 * the matching IsValid method, stores it in a private struct and then raises PropertyChanged
 * unless notifications are switched off. Config, group-config and macro strings use sub-block
 * number 1 and the parameter numbers given by the static accessors. GetEPACommandPayload and
 * SetEPACommandPayload write and read a fixed-width payload whose length GetEPAPayloadLength
 * reports. The constructor runs SetDefaultValues, and SetValues copies another instance through
 * the same setters.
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
    /// Implements INotifyPropertyChanged so bindings hear of every setter call; the event is raised
    /// even when the new value equals the old one or is rejected.
    /// </summary>
    public class CTIMP013USB_ExpLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// All property values live in this one struct, and Equals compares its fields directly;
        /// sequential layout with Pack=1 fixes the field order and removes padding if the struct is
        /// ever marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP013USB_ExpLEVEL
        {
            public byte TIMP013USB_ExpLEVEL_LEVEL_LED;
            /// <summary>
            /// Kept to at most 129 characters by the setter, which is the width of the label field
            /// in the command payload.
            /// </summary>
            public string TIMP013USB_ExpLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        /// <summary>
        /// A default struct holds null strings, which is why the constructor sets the string fields
        /// before anything else reads them.
        /// </summary>
        private CTIMP013USB_ExpLEVEL.STIMP013USB_ExpLEVEL _TIMP013USB_ExpLEVEL;
        
        protected List<XElement> _UnknownNodes;
        
        protected List<XAttribute> _UnknownAttributes;
        
        /// <summary>
        /// Shared switch checked both by each setter and by OnPropertyChanged, so either path alone
        /// suppresses events.
        /// </summary>
        protected bool _SendNotification = true;
        
        public CTIMP013USB_ExpLEVEL()
        {
            _UnknownNodes = new List<XElement>();
            _UnknownAttributes = new List<XAttribute>();
            // Starts the string fields as empty strings rather than the struct's null, so no
            // getter returns null even before the defaults are applied.
            this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LABEL = string.Empty;
            this._TIMP013USB_ExpLEVEL.RmrLabel = string.Empty;
            this._TIMP013USB_ExpLEVEL.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body has run.
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Applies the defaults first and then copies through the setters, so the source's values
        /// are clamped and validated again; a null source throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP013USB_ExpLEVEL(EPATimpProtocol_V8.CTIMP013USB_ExpLEVEL timp013usb_explevel) : 
                this()
        {
            this.SetValues(timp013usb_explevel);
        }
        
        ~CTIMP013USB_ExpLEVEL()
        {
        }
        
        public byte TIMP013USB_ExpLEVEL_LEVEL_LED
        {
            get
            {
                return this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LED;
            }
            set
            {
                // Compares the raw input before clamping: with 1 stored, setting 7 passes this
                // test, is clamped to 1 and stores 1 again.
                if ((value != this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LED))
                {
                    byte tmpValue = value;
                    // Clamps rather than rejects: 200 becomes 1, so any byte ends up as 0 or 1.
                    if ((tmpValue > 1))
                    {
                        tmpValue = 1;
                    }
                    if ((tmpValue < 0))
                    {
                        tmpValue = 0;
                    }
                    // After the clamp the validator accepts both remaining values, so the store
                    // always happens here.
                    if (this.IsValidTIMP013USB_ExpLEVEL_LEVEL_LED(tmpValue))
                    {
                        this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LED = tmpValue;
                    }
                }
                // Runs whether or not the value changed, so subscribers cannot rely on the event
                // to mean a real change.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_ExpLEVEL_LEVEL_LED");
                }
            }
        }
        
        public string TIMP013USB_ExpLEVEL_LEVEL_LABEL
        {
            get
            {
                return this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LABEL;
            }
            set
            {
                if ((value != this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LABEL))
                {
                    string tmpValue = value;
                    // Strings are not truncated: null or anything over 129 characters fails
                    // validation and the previous label stays in place.
                    if (this.IsValidTIMP013USB_ExpLEVEL_LEVEL_LABEL(tmpValue))
                    {
                        this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LABEL = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_ExpLEVEL_LEVEL_LABEL");
                }
            }
        }
        
        public uint ID
        {
            get
            {
                return this._TIMP013USB_ExpLEVEL.ID;
            }
            set
            {
                if ((value != this._TIMP013USB_ExpLEVEL.ID))
                {
                    uint tmpValue = value;
                    // Caps the ID at 4294967040, so assigning uint.MaxValue stores 4294967040.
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
                        this._TIMP013USB_ExpLEVEL.ID = tmpValue;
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
                return this._TIMP013USB_ExpLEVEL.RmrLabel;
            }
            set
            {
                if ((value != this._TIMP013USB_ExpLEVEL.RmrLabel))
                {
                    string tmpValue = value;
                    // Accepts any non-null string of up to 255 characters; longer or null input
                    // leaves the old value.
                    if (this.IsValidRmrLabel(tmpValue))
                    {
                        this._TIMP013USB_ExpLEVEL.RmrLabel = tmpValue;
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
                return this._TIMP013USB_ExpLEVEL.RmrType;
            }
            set
            {
                if ((value != this._TIMP013USB_ExpLEVEL.RmrType))
                {
                    string tmpValue = value;
                    if (this.IsValidRmrType(tmpValue))
                    {
                        this._TIMP013USB_ExpLEVEL.RmrType = tmpValue;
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
        /// The parameter numbers match those used in the config and macro strings: 1 for the LED
        /// and 2 for the label.
        /// </summary>
        public static uint TIMP013USB_ExpLEVEL_LEVEL_LED_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The MaxParameterSize values are the fixed field widths in the command payload: 3
        /// characters for the LED and 129 for the label.
        /// </summary>
        public static uint TIMP013USB_ExpLEVEL_LEVEL_LED_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP013USB_ExpLEVEL_LEVEL_LED_PropertyID
        {
            get
            {
                return 2468;
            }
        }

        public static uint TIMP013USB_ExpLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint TIMP013USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }

        public static uint TIMP013USB_ExpLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 2469;
            }
        }

        /// <summary>
        /// ID and the two text fields have parameter number 0 and size 0, so they add nothing to
        /// the payload length and never appear in the payload.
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
        /// Goes through the setters, so each default is validated and raises its own notification.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			this.TIMP013USB_ExpLEVEL_LEVEL_LED = 0;
			this.TIMP013USB_ExpLEVEL_LEVEL_LABEL = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
        }

        /// <summary>
        /// Copies one property at a time through the setters, so subscribers see one event per
        /// property, in this order.
        /// </summary>
        public void SetValues(EPATimpProtocol_V8.CTIMP013USB_ExpLEVEL timp013usb_explevel)
        {
			this.TIMP013USB_ExpLEVEL_LEVEL_LED = timp013usb_explevel.TIMP013USB_ExpLEVEL_LEVEL_LED;
			this.TIMP013USB_ExpLEVEL_LEVEL_LABEL = timp013usb_explevel.TIMP013USB_ExpLEVEL_LEVEL_LABEL;
			this.ID = timp013usb_explevel.ID;
			this.RmrLabel = timp013usb_explevel.RmrLabel;
			this.RmrType = timp013usb_explevel.RmrType;
        }

        /// <summary>
        /// Reads the other instance's backing struct rather than its getters; strings compare by
        /// value, and null or another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
			if ((other is EPATimpProtocol_V8.CTIMP013USB_ExpLEVEL) == false)
			{
				return false;
			}

			if ((this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LED != ((EPATimpProtocol_V8.CTIMP013USB_ExpLEVEL)(other))._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LED))
			{
				return false;
			}
			if (this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LABEL != ((EPATimpProtocol_V8.CTIMP013USB_ExpLEVEL)(other))._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LABEL)
			{
				return false;
			}
			if (this._TIMP013USB_ExpLEVEL.ID != ((EPATimpProtocol_V8.CTIMP013USB_ExpLEVEL)(other))._TIMP013USB_ExpLEVEL.ID)
			{
				return false;
			}
			if (this._TIMP013USB_ExpLEVEL.RmrLabel != ((EPATimpProtocol_V8.CTIMP013USB_ExpLEVEL)(other))._TIMP013USB_ExpLEVEL.RmrLabel)
			{
				return false;
			}
			if (this._TIMP013USB_ExpLEVEL.RmrType != ((EPATimpProtocol_V8.CTIMP013USB_ExpLEVEL)(other))._TIMP013USB_ExpLEVEL.RmrType)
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
            return (this.IsValidTIMP013USB_ExpLEVEL_LEVEL_LED(this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LED) || (
                        this.IsValidTIMP013USB_ExpLEVEL_LEVEL_LABEL(this._TIMP013USB_ExpLEVEL.TIMP013USB_ExpLEVEL_LEVEL_LABEL) || (
                            this.IsValidID(this._TIMP013USB_ExpLEVEL.ID) || (
                                this.IsValidRmrLabel(this._TIMP013USB_ExpLEVEL.RmrLabel) || this.IsValidRmrType(this._TIMP013USB_ExpLEVEL.RmrType)))));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from sub-block 1 and the ID, e.g. ID 7 gives "1,7,".
            string BlockConfigInfo = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(BlockConfigInfo, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Emits only the label line; with prefix "1,7," and label "Hi" it appends
            // "1,7,1,2,Hi\r\n". The LED is not written to the config string.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP013USB_ExpLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the caller's string instead of appending; ID 7 gives "1,7".
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so any sub-block or parameter number not matched below leaves an empty
            // result.
            macrostring = string.Empty;
            string macro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1) {
                switch (parameterNumber) {
                // Parameter 1, the LED, has no macro form and yields an empty string.
                case 1: 
                    break;
                case 2: 
                    // With prefix "M" and label "Hi" the result is "M,Hi".
                    macrostring = string.Format("{0},{1}", prefix, TIMP013USB_ExpLEVEL_LEVEL_LABEL);
                    break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field widths: 3 + 129 + 0 = 132, reported as "132".
            uint length = TIMP013USB_ExpLEVEL_LEVEL_LED_MaxParameterSize+TIMP013USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize+ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Writes the LED as a 3-character number field, then appends the label. The label
        /// is padded with NULs to 129 characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the count of decimal digits in the LED value, which is 1 for
            // both 0 and 1.
            payload += C1Packet.ConvertNumberToString(TIMP013USB_ExpLEVEL_LEVEL_LED, TIMP013USB_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP013USB_ExpLEVEL_LEVEL_LED.ToString().Length);
            // PadRight never shortens, but the setter caps the label at 129, so this field is
            // exactly 129 characters and the payload adds up to the 132 reported by
            // GetEPAPayloadLength.
            payload += TIMP013USB_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP013USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads fields in the same order GetEPACommandPayload writes them.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // The offset is passed by reference, and the label read below starts from wherever
            // this call leaves it; the parsed value still passes through the setter and its clamp.
            TIMP013USB_ExpLEVEL_LEVEL_LED = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013USB_ExpLEVEL_LEVEL_LED_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when fewer than 129 characters follow
            // the offset; Trim strips NUL characters from both ends, so NULs at the edges of a
            // real label are lost too.
            TIMP013USB_ExpLEVEL_LEVEL_LABEL = payload.Substring(offset, 129).Trim('\0');
            offset = offset+129;
        }

        /// <summary>
        /// Only silences events; setters keep clamping, validating and storing values while it is
        /// off.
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
        protected bool IsValidTIMP013USB_ExpLEVEL_LEVEL_LED(byte timp013usb_explevel_level_led)
        {
            bool retVal = true;
            if (((timp013usb_explevel_level_led < 0) 
                        || (timp013usb_explevel_level_led > 1)))
            {
                retVal = false;
            }
            else if (((timp013usb_explevel_level_led % 1) != 0) && ((timp013usb_explevel_level_led != 1)))
            {
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Accepts any non-null string of 0 to 129 characters, including the empty string.
        /// </summary>
        protected bool IsValidTIMP013USB_ExpLEVEL_LEVEL_LABEL(string timp013usb_explevel_level_label)
        {
            bool retVal = true;
            if (((timp013usb_explevel_level_label == null) 
                        || ((timp013usb_explevel_level_label.Length < 0) 
                        || (timp013usb_explevel_level_label.Length > 129))))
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
        /// Does nothing when there are no subscribers, and checks the flag itself so direct calls
        /// also respect SetSendNotification.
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
