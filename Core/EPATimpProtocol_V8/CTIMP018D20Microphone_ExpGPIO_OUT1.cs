/*
 * Holds one GPIO output record made of a mode byte, a state byte, an ID and two label strings, and
 * converts it to and from text forms for a device protocol. Each property setter clamps numbers
 * into range, checks the value with its IsValid helper, and stores it in a packed struct. It then
 * raises PropertyChanged unless notifications are switched off. Static accessors give each
 * property a parameter number, a maximum payload width and a property ID. The EPA methods use
 * these to build config lines, macro strings, payload lengths and fixed-width command payloads.
 * SetEPACommandPayload reads mode then state, the same order GetEPACommandPayload writes them.
 */
using System;
using PelreTix;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP018D20Microphone_ExpGPIO_OUT1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding when
        /// the struct is marshalled, and CharSet.Auto decides how the two strings are marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018D20Microphone_ExpGPIO_OUT1
        {
            public byte TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE;
            public byte TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Single backing store for every property. Getters read it directly, while setters write
        /// it only after clamping and validation, so values in it have passed the IsValid checks.
        /// </summary>
        STIMP018D20Microphone_ExpGPIO_OUT1 _TIMP018D20Microphone_ExpGPIO_OUT1;

        /// <summary>
        /// Per-instance lists. SetValues, Equals and the EPA methods here do not read or copy them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked by every setter and again inside OnPropertyChanged. Clearing it with
        /// SetSendNotification(false) stops all change events until it is set back.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructors / Desctructors

        /// <summary>
        /// The struct's string fields start as null, so they are set to empty first.
        /// SetDefaultValues then runs through the public setters. Because SetDefaultValues is
        /// virtual, a derived override runs here before the derived constructor body.
        /// </summary>
        public CTIMP018D20Microphone_ExpGPIO_OUT1()
        {
            _TIMP018D20Microphone_ExpGPIO_OUT1.RmrLabel = String.Empty;
            _TIMP018D20Microphone_ExpGPIO_OUT1.RmrType = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so defaults are in place before SetValues copies the source through
        /// the setters. A null source throws inside SetValues.
        /// </summary>
        public CTIMP018D20Microphone_ExpGPIO_OUT1(CTIMP018D20Microphone_ExpGPIO_OUT1 timp018d20microphone_expgpio_out1): this()
        {
            SetValues( timp018d20microphone_expgpio_out1 );
        }

        ~CTIMP018D20Microphone_ExpGPIO_OUT1()
        {
        }

        #endregion

        #region Properties Access Methods

        public byte TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE
        {
            get
            {
                return _TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE;
            }

            // Clamps before validating. For example, assigning 5 becomes 1, passes IsValid, and is
            // stored as 1. Assigning the current value skips the block entirely.
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE)
                {
                    byte TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = value;
                    if (TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE > 1) TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = 1;
                    if (TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE < 0) TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = 0;

                    if (IsValidTIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE(TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE))
                        _TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE;
                }
                // Raised after every assignment, including one that matched the stored value or
                // was not stored.
                if (_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE");
            }
        }

        public byte TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE
        {
            get
            {
                return _TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE;
            }

            // Same path as the mode setter: any value above 1 is stored as 1, and 0 and 1 are
            // stored unchanged.
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE)
                {
                    byte TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = value;
                    if (TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE > 1) TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = 1;
                    if (TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE < 0) TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = 0;

                    if (IsValidTIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE(TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE))
                        _TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE;
                }
                if (_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE");
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP018D20Microphone_ExpGPIO_OUT1.ID;
            }

            // Values above 4294967040 are clamped to it. For example, assigning 4294967295 stores
            // 4294967040.
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_OUT1.ID)
                {
                    uint ID = value;
                    if (ID > 4294967040) ID = 4294967040;
                    if (ID < 0) ID = 0;

                    if (IsValidID(ID))
                        _TIMP018D20Microphone_ExpGPIO_OUT1.ID = ID;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP018D20Microphone_ExpGPIO_OUT1.RmrLabel;
            }

            // No clamping for strings. A null value or one longer than 255 characters fails
            // IsValidRmrLabel, so the old label stays and the change event still fires.
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_OUT1.RmrLabel)
                {
                    string RmrLabel = value;

                    if (IsValidRmrLabel(RmrLabel))
                        _TIMP018D20Microphone_ExpGPIO_OUT1.RmrLabel = RmrLabel;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP018D20Microphone_ExpGPIO_OUT1.RmrType;
            }

            // Same rule as RmrLabel, using IsValidRmrType with a 0 to 255 length limit.
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_OUT1.RmrType)
                {
                    string RmrType = value;

                    if (IsValidRmrType(RmrType))
                        _TIMP018D20Microphone_ExpGPIO_OUT1.RmrType = RmrType;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Properties Numbers

        /// <summary>
        /// Mode and state use parameter numbers 1 and 2 and a width of 3 each. GetEPAConfigString
        /// and GetEPAMacroString match on the mode number, and the payload methods use the widths.
        /// </summary>
        public static uint TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_PropertyID
        {
            get
            {
                return 2462;
            }
        }        
        public static uint TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_PropertyID
        {
            get
            {
                return 2463;
            }
        }        
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0, so they take no space in
        /// the command payload. The ID still adds 0 to GetEPAPayloadLength.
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

        #region Methods And Functions

        /// <summary>
        /// Assigns through the properties rather than the struct, so each default is validated and,
        /// when notifications are on, each one raises a change event.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = 0;
            this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies through the setters, so each value is clamped and validated again and one event
        /// per property is raised. The source's unknown node and attribute lists are not copied.
        /// </summary>
        public void SetValues( CTIMP018D20Microphone_ExpGPIO_OUT1 timp018d20microphone_expgpio_out1 )
        {
            this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = timp018d20microphone_expgpio_out1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE;
            this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = timp018d20microphone_expgpio_out1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE;
            this.ID = timp018d20microphone_expgpio_out1.ID;
            this.RmrLabel = timp018d20microphone_expgpio_out1.RmrLabel;
            this.RmrType = timp018d20microphone_expgpio_out1.RmrType;
        }

        /// <summary>
        /// A null or non-matching type fails the is test and returns false. The fields are compared
        /// on the backing struct, and the strings use value equality through ==.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP018D20Microphone_ExpGPIO_OUT1)) return false;
            else
            {
                CTIMP018D20Microphone_ExpGPIO_OUT1 timp018d20microphone_expgpio_out1 = (CTIMP018D20Microphone_ExpGPIO_OUT1)other;
                return ((this._TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE == timp018d20microphone_expgpio_out1._TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE) && (this._TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE == timp018d20microphone_expgpio_out1._TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE) && (this._TIMP018D20Microphone_ExpGPIO_OUT1.ID == timp018d20microphone_expgpio_out1._TIMP018D20Microphone_ExpGPIO_OUT1.ID) && (this._TIMP018D20Microphone_ExpGPIO_OUT1.RmrLabel == timp018d20microphone_expgpio_out1._TIMP018D20Microphone_ExpGPIO_OUT1.RmrLabel) && (this._TIMP018D20Microphone_ExpGPIO_OUT1.RmrType == timp018d20microphone_expgpio_out1._TIMP018D20Microphone_ExpGPIO_OUT1.RmrType));
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return ( 
            IsValidTIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE ( this._TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE ) ||
            IsValidTIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE ( this._TIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE ) ||
            IsValidID ( this._TIMP018D20Microphone_ExpGPIO_OUT1.ID ) ||
            IsValidRmrLabel ( this._TIMP018D20Microphone_ExpGPIO_OUT1.RmrLabel ) ||
            IsValidRmrType ( this._TIMP018D20Microphone_ExpGPIO_OUT1.RmrType ) );
        }          

        /// <summary>
        /// Builds a prefix from the block number 10 and the ID, then passes it to the overload. For
        /// example, ID 7 and mode 1 append "10,7,10,1,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = string.Format("{0},{1},", 10, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers can gather several lines in one string. Each
        /// line ends with CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, CTIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_ParameterNumber, this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE);
        }

        /// <summary>
        /// Overwrites configString rather than appending. For example, ID 7 gives "10,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",10, this.ID);
        }

        /// <summary>
        /// Clears the output first, so any unmatched sub-block or parameter returns an empty
        /// string. With prefix "P", sub-block 10, parameter 1 and mode 0, the result is "P,0".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string prefixMacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 10)
            {
                if (parameterNumber == CTIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_ParameterNumber)
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE);
            }
        }

        /// <summary>
        /// Sums the widths 3 + 3 + 0, so the result is always "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = CTIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize + CTIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize + CTIMP018D20Microphone_ExpGPIO_OUT1.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends mode then state, each given width 3. The third argument is the length of the
        /// value's decimal text; for example, 1 gives 1.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            payload += C1Packet.ConvertNumberToString ( this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE, CTIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize, this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE.ToString().Length );
            payload += C1Packet.ConvertNumberToString ( this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE, CTIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize, this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE.ToString().Length );
        }

        /// <summary>
        /// bitIndex is passed by ref to both calls, so the state read starts after the mode read.
        /// Convert.ToByte throws OverflowException if a parsed number is above 255. Values that fit
        /// then go through the setters and are clamped to 0 or 1.
        /// </summary>
        public virtual void SetEPACommandPayload( string payload )
        {
            int bitIndex = 0;
            this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber ( payload, ref bitIndex, CTIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize ));
            this.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber ( payload, ref bitIndex, CTIMP018D20Microphone_ExpGPIO_OUT1.TIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize ));
        }

        /// <summary>
        /// Defaults to true when called with no argument.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts only 0 and 1, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE( byte timp018d20microphone_expgpio_out1_gpio_out1_mode )
        {
            bool isValid = true;
            if( timp018d20microphone_expgpio_out1_gpio_out1_mode < 0 || timp018d20microphone_expgpio_out1_gpio_out1_mode > 1 )
            {
                isValid = false;
            }
            else if ( ((timp018d20microphone_expgpio_out1_gpio_out1_mode % 1 ) != 0 ) &&  (timp018d20microphone_expgpio_out1_gpio_out1_mode != 1 ))
            {                  
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same 0 to 1 range as the mode check.
        /// </summary>
        protected bool IsValidTIMP018D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE( byte timp018d20microphone_expgpio_out1_gpio_out1_state )
        {
            bool isValid = true;
            if( timp018d20microphone_expgpio_out1_gpio_out1_state < 0 || timp018d20microphone_expgpio_out1_gpio_out1_state > 1 )
            {
                isValid = false;
            }
            else if ( ((timp018d20microphone_expgpio_out1_gpio_out1_state % 1 ) != 0 ) &&  (timp018d20microphone_expgpio_out1_gpio_out1_state != 1 ))
            {                  
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts any value up to 4294967040, matching the ID setter's clamp.
        /// </summary>
        protected bool IsValidID ( uint id )
        {
            bool isValid = true;
            if( id < 0 || id > 4294967040 )
            {
                isValid = false;
            }
            else if ( ((id % 1 ) != 0 ) &&  (id != 4294967040 ))
            {                  
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Rejects null and any string longer than 255 characters. An empty string is accepted.
        /// </summary>
        protected bool IsValidRmrLabel ( string rmrlabel )
        {
            bool isValid = true;
            if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same length rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType ( string rmrtype )
        {
            bool isValid = true;
            if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            {
                isValid = false;
            }
            return isValid;
        }


        #endregion

        #region Implementation of INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on, so callers
        /// need not check _SendNotification themselves.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged!=null && _SendNotification==true) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
