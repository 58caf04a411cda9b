/*
 * Holds one GPIO input record: two one-byte parameters, an ID and two strings, kept in a packed
 * struct and exposed as change-notifying properties. Each setter clamps the incoming number into
 * its range and stores the value only if the matching IsValid check passes. It then raises
 * PropertyChanged while notifications are enabled, even when nothing was stored. The constructors,
 * SetDefaultValues and SetValues all write through these setters, so every path gets the same
 * clamping. The stored values are turned into EPA text: config lines, a group string, a macro
 * string, a payload length and a two-field command payload that SetEPACommandPayload reads back in
 * the same field order.
 */
using System;
using System.Collections.Generic;
using PelreTix;
using System.Xml.Linq;

namespace EPATimpProtocol_V8 
{
    /// <summary>
    /// Implements INotifyPropertyChanged so listeners hear about every assignment, while static
    /// members describe each parameter's EPA parameter number, maximum size and property ID.
    /// </summary>
    public class CTIMP018D20Microphone_ExpGPIO_IN2 : System.ComponentModel.INotifyPropertyChanged
    {

        #region Fields

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate for change notifications, checked both in each setter and again inside
        /// OnPropertyChanged, and switched through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The one backing store for every property: setters write its fields directly and Equals
        /// compares them field by field. Sequential layout with one-byte packing keeps the fields
        /// in declaration order with no padding between them.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP018D20Microphone_ExpGPIO_IN2
        {
            public byte TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE;
            public byte TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// A default struct starts with zero numbers and null strings until the constructor fills
        /// it.
        /// </summary>
        private STIMP018D20Microphone_ExpGPIO_IN2 _TIMP018D20Microphone_ExpGPIO_IN2;

        #endregion

        #region Constructors

        public CTIMP018D20Microphone_ExpGPIO_IN2()
        {

            // Gives both strings non-null starting values before SetDefaultValues runs; its ""
            // assignments then equal the stored values, so those two setters store nothing and
            // only notify.
            _TIMP018D20Microphone_ExpGPIO_IN2.RmrLabel = string.Empty;
            _TIMP018D20Microphone_ExpGPIO_IN2.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies every value through the setters, so the
        /// copy is clamped and validated again rather than taken raw; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018D20Microphone_ExpGPIO_IN2(CTIMP018D20Microphone_ExpGPIO_IN2 timp018d20microphone_expgpio_in2)
            : this()
        {
            this.SetValues(timp018d20microphone_expgpio_in2);
        }

        ~CTIMP018D20Microphone_ExpGPIO_IN2()
        {
        }
        #endregion

        #region Parameters
        public byte TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE
        {
            get
            {
                return _TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE;
            }
            set
            {
                // An equal value skips the clamp and the store entirely but still falls through to
                // the notification below.
                if (value != _TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE)
                {
                    byte actvalue = value;
                    // Any value above 1 is reduced to 1 before validation; for example assigning 5
                    // stores 1, so an out-of-range byte is narrowed rather than rejected.
                    if (value > 1)
                    {
                        actvalue = 1;
                    }
                    if (value < 0)
                    {
                        actvalue = 0;
                    }
                    // A value that fails validation is dropped silently, leaving the previous
                    // value in place.
                    if (this.IsValidTIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE(actvalue))
                    {
                        _TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = actvalue;
                    }
                }
                // Raised on every assignment while notifications are on, whether or not the value
                // changed or was stored.
                if (_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE");
            }
        }
        public byte TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE
        {
            get
            {
                return _TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE;
            }
            set
            {
                // Same clamp-then-validate sequence as MODE: 0 stays 0, and anything from 1 to 255
                // ends up stored as 1.
                if (value != _TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE)
                {
                    byte actvalue = value;
                    if (value > 1)
                    {
                        actvalue = 1;
                    }
                    if (value < 0)
                    {
                        actvalue = 0;
                    }
                    if (this.IsValidTIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE(actvalue))
                    {
                        _TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = actvalue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE");
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP018D20Microphone_ExpGPIO_IN2.ID;
            }
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_IN2.ID)
                {
                    uint actvalue = value;
                    // Caps the ID at 0xFFFFFF00; assigning 0xFFFFFFFF stores 0xFFFFFF00, which
                    // IsValidID then accepts.
                    if (value > 0xFFFFFF00)
                    {
                        actvalue = 0xFFFFFF00;
                    }
                    if (value < 0)
                    {
                        actvalue = 0;
                    }
                    if (this.IsValidID(actvalue))
                    {
                        _TIMP018D20Microphone_ExpGPIO_IN2.ID = actvalue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP018D20Microphone_ExpGPIO_IN2.RmrLabel;
            }
            set
            {
                // Strings are compared by value; null or text longer than 255 characters fails
                // IsValidRmrLabel and leaves the old label unchanged, though the notification
                // below still fires.
                if (value != _TIMP018D20Microphone_ExpGPIO_IN2.RmrLabel)
                {
                    string actvalue = value;
                    if (this.IsValidRmrLabel(actvalue))
                    {
                        _TIMP018D20Microphone_ExpGPIO_IN2.RmrLabel = actvalue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP018D20Microphone_ExpGPIO_IN2.RmrType;
            }
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_IN2.RmrType)
                {
                    string actvalue = value;
                    if (this.IsValidRmrType(actvalue))
                    {
                        _TIMP018D20Microphone_ExpGPIO_IN2.RmrType = actvalue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// MODE and STATE are parameters 1 and 2, each with a maximum size of 3; these sizes feed
        /// GetEPAPayloadLength and the command payload encoding and decoding.
        /// </summary>
        public static uint TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_ParameterNumber { get { return 1; } }
        public static uint TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize { get { return 3; } }
        public static uint TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_PropertyID { get { return 2460; } }
        public static uint TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_ParameterNumber { get { return 2; } }
        public static uint TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize { get { return 3; } }
        public static uint TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_PropertyID { get { return 2461; } }
        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, so none of them adds to
        /// the payload length or appears in the command payload.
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
        #endregion

        #region Methods
        /// <summary>
        /// Resets through the setters, so each property raises a notification when notifications
        /// are on and a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = 0;
            this.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// Set all of the values of TIMP018D20Microphone_ExpGPIO_IN2
        /// </summary>
        public void SetValues(CTIMP018D20Microphone_ExpGPIO_IN2 timp018d20microphone_expgpio_in2)
        {
            // Each copy goes through this object's setter, so the source value is clamped and
            // validated on the way in.
            this.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = timp018d20microphone_expgpio_in2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE;
            this.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = timp018d20microphone_expgpio_in2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE;
            this.ID = timp018d20microphone_expgpio_in2.ID;
            this.RmrLabel = timp018d20microphone_expgpio_in2.RmrLabel;
            this.RmrType = timp018d20microphone_expgpio_in2.RmrType;
        }
        /// <summary>
        /// Override this method to make meaningful comparison between two objects
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the backing struct fields directly rather than through the properties; null
            // or any object that is not this class yields false, and the two strings are compared
            // by ordinal value.
            return (other is CTIMP018D20Microphone_ExpGPIO_IN2) && 
                    this._TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE == ((CTIMP018D20Microphone_ExpGPIO_IN2)other)._TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE &&
                    this._TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE == ((CTIMP018D20Microphone_ExpGPIO_IN2)other)._TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE &&
                    this._TIMP018D20Microphone_ExpGPIO_IN2.ID == ((CTIMP018D20Microphone_ExpGPIO_IN2)other)._TIMP018D20Microphone_ExpGPIO_IN2.ID &&
                    this._TIMP018D20Microphone_ExpGPIO_IN2.RmrLabel == ((CTIMP018D20Microphone_ExpGPIO_IN2)other)._TIMP018D20Microphone_ExpGPIO_IN2.RmrLabel &&
                    this._TIMP018D20Microphone_ExpGPIO_IN2.RmrType == ((CTIMP018D20Microphone_ExpGPIO_IN2)other)._TIMP018D20Microphone_ExpGPIO_IN2.RmrType;
        }
        /// <summary>
        /// Returns the hash code of the object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Determine whether the values of all the parameters are valid
        /// </summary>
        public virtual bool IsValid()
        {
            return  this.IsValidTIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE(_TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE) ||
                    this.IsValidTIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE(_TIMP018D20Microphone_ExpGPIO_IN2.TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE) ||
                    this.IsValidID(_TIMP018D20Microphone_ExpGPIO_IN2.ID) ||
                    this.IsValidRmrLabel(_TIMP018D20Microphone_ExpGPIO_IN2.RmrLabel) ||
                    this.IsValidRmrType(_TIMP018D20Microphone_ExpGPIO_IN2.RmrType);
        }
        /// <summary>
        /// Get TIMP018D20Microphone_ExpGPIO_IN2 configuration string for EPA
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefixes the line with block number 9 and the ID; with ID 42 and MODE 1 the overload
            // below appends "9,42,9,1,1\r\n".
            string configBeginning = string.Format("{0},{1},", (ushort)9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Get TIMP018D20Microphone_ExpGPIO_IN2 configuration string for EPA
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so callers can collect several lines in one string;
            // only MODE is written, as sub-block 9, parameter 1, and STATE never appears here.
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE));
        }
        /// <summary>
        /// Get TIMP018D20Microphone_ExpGPIO_IN2 configuration string for EPA
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the caller's string instead of appending; ID 42 gives "9,42".
            configString = string.Format("{0},{1}", (ushort)9, ID);
        }
        /// <summary>
        /// Get TIMP018D20Microphone_ExpGPIO_IN2 macro string for EPA
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any combination other than sub-block 9 with parameter 1 returns an
            // empty string.
            macrostring = string.Empty;
            string subPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 9:
                    switch (parameterNumber)
                    {
                        case 1:
                            // The result is the prefix followed by the MODE value only; prefix "P"
                            // with MODE 0 gives "P,0".
                            macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE);
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Get the TIMP018D20Microphone_ExpGPIO_IN2 configuration length for EPA
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the maximum sizes 3 + 3 + 0, so the result is "6" as long as those static
            // values stay as they are.
            uint valLoad = TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize
                         + TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize
                         + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", valLoad);
        }
        /// <summary>
        /// Get EPA command payload
        /// </summary>        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE (1 byte unsigned char)
            payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE, TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize, TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE.ToString().Length);
            //TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE (1 byte unsigned char)
            payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE, TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize, TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE.ToString().Length);
        }
        /// <summary>
        /// Set EPA command payload
        /// </summary>        
        public virtual void SetEPACommandPayload(string payload)
        {
            // The index is passed by ref to both reads, so the STATE read continues from wherever
            // the MODE read left it; the field order must match GetEPACommandPayload, MODE first,
            // then STATE. A parsed number above 255 makes Convert.ToByte throw, while values from
            // 2 to 255 are clamped to 1 by the setters.
            int nextStartindex = 0;
            //TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE (1 byte unsigned char)
            TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nextStartindex, TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize));
            //TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE (1 byte unsigned char)
            TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nextStartindex, TIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize));
        }

        /// <summary>
        /// With false, setters, SetDefaultValues and SetValues change values silently; calling it
        /// with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Private functions
        /// <summary>
        /// Accepts only 0 and 1; because the setter clamps first, any assigned byte already falls
        /// in this range by the time it is checked.
        /// </summary>
        protected bool IsValidTIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE(byte timp018d20microphone_expgpio_in2_gpio_in2_mode)
        {
            bool ret = true;
            if (timp018d20microphone_expgpio_in2_gpio_in2_mode < 0 || timp018d20microphone_expgpio_in2_gpio_in2_mode > 1)
            {
                ret = false;
            }
            else if((timp018d20microphone_expgpio_in2_gpio_in2_mode % 1 != 0) && timp018d20microphone_expgpio_in2_gpio_in2_mode != 1)
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidTIMP018D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE(byte timp018d20microphone_expgpio_in2_gpio_in2_state)
        {
            bool ret = true;
            if (timp018d20microphone_expgpio_in2_gpio_in2_state < 0 || timp018d20microphone_expgpio_in2_gpio_in2_state > 1)
            {
                ret = false;
            }
            else if((timp018d20microphone_expgpio_in2_gpio_in2_state % 1 != 0) && timp018d20microphone_expgpio_in2_gpio_in2_state != 1)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Accepts any ID from 0 up to 0xFFFFFF00 inclusive, which matches the setter's clamp.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id < 0 || id > 0xFFFFFF00)
            {
                ret = false;
            }
            else if((id % 1 != 0) && id != 0xFFFFFF00)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Rejects null and strings longer than 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                ret = false;
            }
            
            return ret;
        }
        /// <summary>
        /// Same rule as RmrLabel: null is rejected and at most 255 characters are allowed.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                ret = false;
            }
            
            return ret;
        }



        #endregion

        #region INotifyPropertyChanged Members
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the gate a second time, so a direct call from a derived class also respects
            // SetSendNotification; nothing is raised when no handler is attached.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
