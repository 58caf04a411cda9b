/*
 * Models a GPIO block and its single pin as objects that raise change notifications, and turns
 * them into EPA text forms: config lines, group config, macro strings and a fixed-width command
 * payload. Each class keeps its values in a private struct. The numeric setters clamp into range,
 * and the numeric and string setters then validate, store only on success and raise
 * PropertyChanged. The block owns one pin object and forwards SetDefaultValues, SetValues,
 * SetSendNotification, config building and macro lookup to it. Static ParameterNumber and
 * MaxParameterSize values link the text forms: parameter numbers pick config lines and macro
 * cases, and sizes fix the payload widths.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// The top-level block holds an ID and two strings of its own plus one pin object. It prefixes
    /// the pin's config lines with sub-block 21 and its own ID.
    /// </summary>
    public class CTIMP018GPIO : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for ID, RmrLabel and RmrType. The getters and setters use these fields
        /// directly, and Equals compares them without going through the getters.
        /// </summary>
        private STIMP018GPIO _TIMP018GPIO;
        /// <summary>
        /// The field initializer runs before the constructor body, so SetDefaultValues can already
        /// reach the pin. SetValues and the TIMP018GPIOPIN setter replace this reference instead of
        /// changing the existing object.
        /// </summary>
        private CTIMP018GPIOPIN _TIMP018GPIOPIN = new CTIMP018GPIOPIN();
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP018GPIO
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged. Only
        /// SetSendNotification changes it.
        /// </summary>
        protected Boolean _SendNotification = true;

        /// <summary>
        /// The strings start as Empty so they are not null before SetDefaultValues runs.
        /// SetDefaultValues is virtual, so a derived override runs here, before the derived
        /// constructor body.
        /// </summary>
        public CTIMP018GPIO()
        {
            _TIMP018GPIO.RmrLabel = System.String.Empty;
            _TIMP018GPIO.RmrType = System.String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Chaining to this() first builds the default state and a fresh pin. SetValues then copies
        /// the source through the setters, so the source's values are clamped and validated again.
        /// </summary>
        public CTIMP018GPIO(CTIMP018GPIO timp018gpio) : this()
        {
            SetValues(timp018gpio);
        }
        ~CTIMP018GPIO()
        {

        }
        public uint ID
        {
            get
            {
                return _TIMP018GPIO.ID;
            }
            set
            {
                // Setting the current value skips storage but still notifies. Values above
                // 4294967040 are clamped down to it, so 4294967295 becomes 4294967040, and
                // IsValidID then accepts the clamped value.
                if (value != _TIMP018GPIO.ID)
                {
                    uint _value = value;
                    if (_value > 4294967040)
                    {
                        _value = 4294967040;
                    }
                    if (_value < 0)
                    {
                        _value = 0;
                    }
                    if (IsValidID(_value))
                    {
                        _TIMP018GPIO.ID = _value;
                    }
                }
                // Raised even when the value was unchanged or rejected, so listeners must re-read
                // the property rather than assume the new value was stored.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP018GPIO.RmrLabel;
            }
            set
            {
                // Null, or a string longer than 255 characters, fails IsValidRmrLabel and leaves
                // the old value in place; nothing is truncated.
                if (value != _TIMP018GPIO.RmrLabel)
                {
                    string _value = value;
                    if (IsValidRmrLabel(_value))
                    {
                        _TIMP018GPIO.RmrLabel = _value;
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
            get
            {
                return _TIMP018GPIO.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or more than 255 characters keeps the previous
                // value.
                if (value != _TIMP018GPIO.RmrType)
                {
                    string _value = value;
                    if (IsValidRmrType(_value))
                    {
                        _TIMP018GPIO.RmrType = _value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Swapping the pin does no validation, raises no PropertyChanged and does not copy the
        /// notification flag set by SetSendNotification. A null pin makes later calls such as
        /// SetDefaultValues, Equals or GetEPAConfigString throw NullReferenceException.
        /// </summary>
        public CTIMP018GPIOPIN TIMP018GPIOPIN
        {
            get
            {
                return _TIMP018GPIOPIN;
            }
            set
            {
                _TIMP018GPIOPIN = value;
            }
        }
        /// <summary>
        /// The block's own fields all report parameter number 0 and maximum size 0, so ID adds
        /// nothing to the payload length.
        /// </summary>
        static public uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        static public uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        static public uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Order matters: the pin's own SetDefaultValues sets its ID to 0, so the pin ID of 1 must
        /// be assigned afterwards. With notifications on, each assignment raises PropertyChanged
        /// even when the value is unchanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP018GPIOPIN.SetDefaultValues();
            TIMP018GPIOPIN.ID = 1;
        }
        /// <summary>
        /// Copies the three fields through their setters and gives this block a new pin built from
        /// the source's pin, so the two blocks never share a pin object. Handlers attached to the
        /// previous pin stay on that object. A null argument throws NullReferenceException at the
        /// first line.
        /// </summary>
        public void SetValues(CTIMP018GPIO timp018gpio)
        {
            ID = timp018gpio.ID;
            RmrLabel = timp018gpio.RmrLabel;
            RmrType = timp018gpio.RmrType;
            TIMP018GPIOPIN = new CTIMP018GPIOPIN(timp018gpio.TIMP018GPIOPIN);
        }
        public override bool Equals(object other)
        {
             
            // Equal when both are the same reference, or when ID and both strings match by value
            // and the pins' own Equals returns true.
            return (this == other ||
                (other is CTIMP018GPIO &&
                    this._TIMP018GPIO.ID == ((CTIMP018GPIO)other)._TIMP018GPIO.ID &&
                    this._TIMP018GPIO.RmrLabel == ((CTIMP018GPIO)other)._TIMP018GPIO.RmrLabel &&
                    this._TIMP018GPIO.RmrType == ((CTIMP018GPIO)other)._TIMP018GPIO.RmrType &&
                    this._TIMP018GPIOPIN.Equals(((CTIMP018GPIO)other)._TIMP018GPIOPIN)
                )
            );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Combines the three field checks with OR, so a single passing check is enough to return
        /// true.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (IsValidID(_TIMP018GPIO.ID) || IsValidRmrLabel(_TIMP018GPIO.RmrLabel) || IsValidRmrType(_TIMP018GPIO.RmrType));
        }
        /// <summary>
        /// Builds the block prefix "21,&lt;ID&gt;," and appends the pin's lines under it;
        /// configString is appended to and never cleared here. With ID 5 and a default pin, it adds
        /// "21,5,1,1,1", "21,5,1,2,0" and "21,5,1,3,", each ending in CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)21, ID);
            // Calling the block's own empty overload before the pin's keeps any lines a derived
            // override emits ahead of the pin lines.
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP018GPIOPIN.GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString; ID 5 gives "21,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)21, ID);
        }
        /// <summary>
        /// Only sub-block 1 produces output. It is delegated to the pin with
        /// "prefix,1,parameterNumber," as the pin's prefix. Sub-block 21 or any other number leaves
        /// macrostring empty. Example: prefix "M", sub-block 1, parameter 2 and pin state 3 yield
        /// "M,1,2,,3", because the pin wraps "{0},{1}" around a prefix that already ends in a
        /// comma.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 21:
                    break;
                case 1:
                    _TIMP018GPIOPIN.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }
        /// <summary>
        /// Only ID is counted, and its MaxParameterSize is 0, so this yields "0". The pin's length
        /// is not added here.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 calculatedLength = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", calculatedLength);
        }
        /// <summary>
        /// The block contributes no command payload of its own; the pin class builds and parses
        /// payloads.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Sets the flag on this block and on the pin currently held. A pin installed later keeps
        /// its own flag, which starts as true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP018GPIOPIN.SetSendNotification(send);
        }
        /// <summary>
        /// Accepts 0 through 4294967040 inclusive, the same bound the ID setter clamps to, so
        /// values coming from that setter always pass.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            Boolean returnValue = true;
            if (id < 0 || id > 4294967040)
            {
                returnValue = false;
            }
            else
            {
                if (((id - 0) % 1 != 0) && (id != 4294967040))
                { returnValue = false; }
            }
            return returnValue;
        }
        /// <summary>
        /// Rejects null and strings over 255 characters; an empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            Boolean returnValue = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {
                returnValue = false;
            }
            return returnValue;
        }
        protected bool IsValidRmrType(System.String rmrtype)
        {
            Boolean returnValue = true;
            if ((rmrtype == null) || (rmrtype.Length < 0 || rmrtype.Length > 255))
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Delegates to the pin's Equals. A null argument gives false, because that Equals
        /// type-checks before reading fields.
        /// </summary>
        public Boolean TIMP018GPIOPINEquals(CTIMP018GPIOPIN other)
        {
             
            return ( _TIMP018GPIOPIN.Equals( other ));
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when no handler is attached or notifications are off. Handlers run
        /// synchronously on the calling thread.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
    /// <summary>
    /// A single GPIO pin. Its mode, state and label make up the EPA payload, while ID, RmrLabel and
    /// RmrType stay out of the payload.
    /// </summary>
    public class CTIMP018GPIOPIN : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all six values. The payload methods read and write only mode, state
        /// and label.
        /// </summary>
        private STIMP018GPIOPIN _TIMP018GPIOPIN;
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP018GPIOPIN
        {
            public Byte TIMP018GPIOPIN_PIN_MODE;
            public UInt16 TIMP018GPIOPIN_PIN_STATE;
            public string TIMP018GPIOPIN_PIN_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected Boolean _SendNotification = true;

        /// <summary>
        /// The label and strings start as Empty before SetDefaultValues, which then sets mode 1,
        /// state 0 and ID 0.
        /// </summary>
        public CTIMP018GPIOPIN()
        {
            _TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_LABEL = System.String.Empty;
            _TIMP018GPIOPIN.RmrLabel = System.String.Empty;
            _TIMP018GPIOPIN.RmrType = System.String.Empty;
            SetDefaultValues();
        }
        public CTIMP018GPIOPIN(CTIMP018GPIOPIN timp018gpiopin) : this()
        {
            SetValues(timp018gpiopin);
        }
        ~CTIMP018GPIOPIN()
        {

        }
        public Byte TIMP018GPIOPIN_PIN_MODE
        {
            get
            {
                return _TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_MODE;
            }
            set
            {
                // Clamps into 1..4 before validation: 9 becomes 4 and 0 becomes 1, so the validity
                // check then passes.
                if (value != _TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_MODE)
                {
                    Byte _value = value;
                    if (_value > 4)
                    {
                        _value = 4;
                    }
                    if (_value < 1)
                    {
                        _value = 1;
                    }
                    if (IsValidTIMP018GPIOPIN_PIN_MODE(_value))
                    {
                        _TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_MODE = _value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018GPIOPIN_PIN_MODE");
                }
            }
        }
        public UInt16 TIMP018GPIOPIN_PIN_STATE
        {
            get
            {
                return _TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_STATE;
            }
            set
            {
                // Clamps values above 7 down to 7, so 12 becomes 7; 0 through 7 are stored as
                // given.
                if (value != _TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_STATE)
                {
                    UInt16 _value = value;
                    if (_value > 7)
                    {
                        _value = 7;
                    }
                    if (_value < 0)
                    {
                        _value = 0;
                    }
                    if (IsValidTIMP018GPIOPIN_PIN_STATE(_value))
                    {
                        _TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_STATE = _value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018GPIOPIN_PIN_STATE");
                }
            }
        }
        public string TIMP018GPIOPIN_PIN_LABEL
        {
            get
            {
                return _TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_LABEL;
            }
            set
            {
                // Null, or a label longer than 129 characters, is rejected and the old label
                // stays. 129 is the same width the payload pads to and reads back.
                if (value != _TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_LABEL)
                {
                    string _value = value;
                    if (IsValidTIMP018GPIOPIN_PIN_LABEL(_value))
                    {
                        _TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_LABEL = _value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018GPIOPIN_PIN_LABEL");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP018GPIOPIN.ID;
            }
            set
            {
                // Same clamp to 4294967040 and notify-regardless rule as the block's ID.
                if (value != _TIMP018GPIOPIN.ID)
                {
                    uint _value = value;
                    if (_value > 4294967040)
                    {
                        _value = 4294967040;
                    }
                    if (_value < 0)
                    {
                        _value = 0;
                    }
                    if (IsValidID(_value))
                    {
                        _TIMP018GPIOPIN.ID = _value;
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
            get
            {
                return _TIMP018GPIOPIN.RmrLabel;
            }
            set
            {
                if (value != _TIMP018GPIOPIN.RmrLabel)
                {
                    string _value = value;
                    if (IsValidRmrLabel(_value))
                    {
                        _TIMP018GPIOPIN.RmrLabel = _value;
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
            get
            {
                return _TIMP018GPIOPIN.RmrType;
            }
            set
            {
                if (value != _TIMP018GPIOPIN.RmrType)
                {
                    string _value = value;
                    if (IsValidRmrType(_value))
                    {
                        _TIMP018GPIOPIN.RmrType = _value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// Parameter numbers 1, 2 and 3 pick the config line and macro case for mode, state and
        /// label. Sizes 3, 7 and 129 are the payload widths for the same fields.
        /// </summary>
        static public uint TIMP018GPIOPIN_PIN_MODE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        static public uint TIMP018GPIOPIN_PIN_MODE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        static public uint TIMP018GPIOPIN_PIN_MODE_PropertyID
        {
            get
            {
                return 1842;
            }
        }
        static public uint TIMP018GPIOPIN_PIN_STATE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        static public uint TIMP018GPIOPIN_PIN_STATE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        static public uint TIMP018GPIOPIN_PIN_STATE_PropertyID
        {
            get
            {
                return 1843;
            }
        }
        static public uint TIMP018GPIOPIN_PIN_LABEL_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        static public uint TIMP018GPIOPIN_PIN_LABEL_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }
        static public uint TIMP018GPIOPIN_PIN_LABEL_PropertyID
        {
            get
            {
                return 1844;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType carry parameter number 0 and size 0, so they add no payload
        /// width.
        /// </summary>
        static public uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        static public uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        static public uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Assignments go through the setters, so each one raises PropertyChanged when
        /// notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018GPIOPIN_PIN_MODE = 1;
            TIMP018GPIOPIN_PIN_STATE = 0;
            TIMP018GPIOPIN_PIN_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies field by field through the setters, so the copied values are clamped and
        /// validated again. A null source throws NullReferenceException at the first read.
        /// </summary>
        public void SetValues(CTIMP018GPIOPIN timp018gpiopin)
        {
            TIMP018GPIOPIN_PIN_MODE = timp018gpiopin.TIMP018GPIOPIN_PIN_MODE;
            TIMP018GPIOPIN_PIN_STATE = timp018gpiopin.TIMP018GPIOPIN_PIN_STATE;
            TIMP018GPIOPIN_PIN_LABEL = timp018gpiopin.TIMP018GPIOPIN_PIN_LABEL;
            ID = timp018gpiopin.ID;
            RmrLabel = timp018gpiopin.RmrLabel;
            RmrType = timp018gpiopin.RmrType;
        }
        public override bool Equals(object other)
        {
             
            // Value equality over all six backing fields; labels and strings compare by content.
            return (this == other ||
                (other is CTIMP018GPIOPIN &&
                    this._TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_MODE == ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_MODE &&
                    this._TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_STATE == ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_STATE &&
                    this._TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_LABEL == ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_LABEL &&
                    this._TIMP018GPIOPIN.ID == ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.ID &&
                    this._TIMP018GPIOPIN.RmrLabel == ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.RmrLabel &&
                    this._TIMP018GPIOPIN.RmrType == ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.RmrType
                )
            );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual Boolean IsValid()
        {
            return (IsValidTIMP018GPIOPIN_PIN_MODE(_TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_MODE) || IsValidTIMP018GPIOPIN_PIN_STATE(_TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_STATE) || IsValidTIMP018GPIOPIN_PIN_LABEL(_TIMP018GPIOPIN.TIMP018GPIOPIN_PIN_LABEL) || IsValidID(_TIMP018GPIOPIN.ID) || IsValidRmrLabel(_TIMP018GPIOPIN.RmrLabel) || IsValidRmrType(_TIMP018GPIOPIN.RmrType));
        }
        /// <summary>
        /// The standalone form uses "1,&lt;ID&gt;," as its prefix. With defaults it appends
        /// "1,0,1,1,1", "1,0,1,2,0" and "1,0,1,3,", each with CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends one line per payload field in parameter-number order: prefix, sub-block 1,
        /// parameter number, then the value. The label is written unchanged, so a comma or line
        /// break inside it lands inside the line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            string subBlockconfigBeginning = null;

            subBlockconfigBeginning = configBeginning + string.Format("{0},{1},", (UInt16)1, (UInt16)TIMP018GPIOPIN_PIN_MODE_ParameterNumber);
            configString += subBlockconfigBeginning + TIMP018GPIOPIN_PIN_MODE + "\r\n";
            subBlockconfigBeginning = configBeginning + string.Format("{0},{1},", (UInt16)1, (UInt16)TIMP018GPIOPIN_PIN_STATE_ParameterNumber);
            configString += subBlockconfigBeginning + TIMP018GPIOPIN_PIN_STATE + "\r\n";
            subBlockconfigBeginning = configBeginning + string.Format("{0},{1},", (UInt16)1, (UInt16)TIMP018GPIOPIN_PIN_LABEL_ParameterNumber);
            configString += subBlockconfigBeginning + TIMP018GPIOPIN_PIN_LABEL + "\r\n";
        }
        /// <summary>
        /// Overwrites configString with "1,&lt;ID&gt;"; ID 0 gives "1,0".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)1, ID);
        }
        /// <summary>
        /// Only sub-block 1 with parameter 1, 2 or 3 yields "prefix,value"; any other combination
        /// leaves macrostring empty. Prefix "M", parameter 1 and mode 2 give "M,2".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018GPIOPIN_PIN_MODE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018GPIOPIN_PIN_STATE);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018GPIOPIN_PIN_LABEL);
                            break;
                    }
                    break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field widths: 3 + 7 + 129 + 0 = 139, returned as "139".
            UInt32 calculatedLength =
                TIMP018GPIOPIN_PIN_MODE_MaxParameterSize + //TIMP018GPIOPIN_PIN_MODE
                TIMP018GPIOPIN_PIN_STATE_MaxParameterSize + //TIMP018GPIOPIN_PIN_STATE
                TIMP018GPIOPIN_PIN_LABEL_MaxParameterSize + //TIMP018GPIOPIN_PIN_LABEL
                ID_MaxParameterSize; 
            payloadLength = string.Format("{0}", calculatedLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload in the order mode, state, label, using widths 3, 7 and 129.
            // GetEPAPayloadLength sums the same sizes and SetEPACommandPayload reads them back, so
            // all three must change together. The third argument is the value's digit count; state
            // 5 gives 1.
            payload += C1Packet.ConvertNumberToString(TIMP018GPIOPIN_PIN_MODE, TIMP018GPIOPIN_PIN_MODE_MaxParameterSize, (TIMP018GPIOPIN_PIN_MODE).ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018GPIOPIN_PIN_STATE, TIMP018GPIOPIN_PIN_STATE_MaxParameterSize, (TIMP018GPIOPIN_PIN_STATE).ToString().Length);
            // Pads with NUL characters to 129. The label setter caps length at 129, so this yields
            // exactly 129 characters; "Door" becomes "Door" plus 125 NULs.
            payload += TIMP018GPIOPIN_PIN_LABEL.PadRight((int)TIMP018GPIOPIN_PIN_LABEL_MaxParameterSize, '\0');
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parses in the order GetEPACommandPayload writes. startPos starts at 0, and the label
            // is cut at whatever offset it holds after the two numeric reads.
            int startPos = 0;
            // Parsed numbers go through the setters, so a mode of 9 is stored as 4. A number
            // outside Byte's range makes Convert.ToByte throw before the setter runs.
            TIMP018GPIOPIN_PIN_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018GPIOPIN_PIN_MODE_MaxParameterSize));
            TIMP018GPIOPIN_PIN_STATE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018GPIOPIN_PIN_STATE_MaxParameterSize));
            // Needs at least 129 characters after startPos, or Substring throws
            // ArgumentOutOfRangeException. NUL padding is trimmed from both ends.
            TIMP018GPIOPIN_PIN_LABEL = payload.Substring(startPos, (int)TIMP018GPIOPIN_PIN_LABEL_MaxParameterSize).Trim('\0'); 
            startPos = startPos + (int)TIMP018GPIOPIN_PIN_LABEL_MaxParameterSize; 
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Affects only this pin; the block calls this to mirror its own setting.
            _SendNotification = send;
        }
        protected bool IsValidTIMP018GPIOPIN_PIN_MODE(Byte timp018gpiopin_pin_mode)
        {
            Boolean returnValue = true;
            // Accepts 1 through 4, the same range the mode setter clamps to.
            if (timp018gpiopin_pin_mode < 1 || timp018gpiopin_pin_mode > 4)
            {
                returnValue = false;
            }
            else
            {
                if (((timp018gpiopin_pin_mode - 1) % 1 != 0) && (timp018gpiopin_pin_mode != 4))
                { returnValue = false; }
            }
            return returnValue;
        }
        protected bool IsValidTIMP018GPIOPIN_PIN_STATE(UInt16 timp018gpiopin_pin_state)
        {
            Boolean returnValue = true;
            // Accepts 0 through 7, the range the state setter clamps to.
            if (timp018gpiopin_pin_state < 0 || timp018gpiopin_pin_state > 7)
            {
                returnValue = false;
            }
            else
            {
                if (((timp018gpiopin_pin_state - 0) % 1 != 0) && (timp018gpiopin_pin_state != 7))
                { returnValue = false; }
            }
            return returnValue;
        }
        protected bool IsValidTIMP018GPIOPIN_PIN_LABEL(System.String timp018gpiopin_pin_label)
        {
            Boolean returnValue = true;
            // Rejects null and labels over 129 characters; an empty label is valid.
            if ((timp018gpiopin_pin_label == null) || (timp018gpiopin_pin_label.Length < 0 || timp018gpiopin_pin_label.Length > 129))
            {
                returnValue = false;
            }
            return returnValue;
        }
        protected bool IsValidID(UInt32 id)
        {
            Boolean returnValue = true;
            // Accepts 0 through 4294967040 inclusive, matching the ID setter's clamp.
            if (id < 0 || id > 4294967040)
            {
                returnValue = false;
            }
            else
            {
                if (((id - 0) % 1 != 0) && (id != 4294967040))
                { returnValue = false; }
            }
            return returnValue;
        }
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            Boolean returnValue = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {
                returnValue = false;
            }
            return returnValue;
        }
        protected bool IsValidRmrType(System.String rmrtype)
        {
            Boolean returnValue = true;
            if ((rmrtype == null) || (rmrtype.Length < 0 || rmrtype.Length > 255))
            {
                returnValue = false;
            }
            return returnValue;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when no handler is attached or notifications are off for this pin.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
