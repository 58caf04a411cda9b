/*
 * Holds one receive-input-channel record: a byte channel number, a uint ID and two text fields,
 * all kept in one private sequential struct. Each public setter clamps and validates the incoming
 * value, stores it only if it passes, and then raises PropertyChanged when notifications are on.
 * The constructors fill defaults through those same setters, and the copy constructor then
 * overwrites them from another instance. The EPA methods turn the fields into comma-separated
 * config, group and macro text and a fixed-width command payload through C1Packet.
 * SetEPACommandPayload reads the channel number back using the width given by the static metadata
 * properties.
 */
namespace EPATimpProtocol_V8 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;
    
    /// <summary>
    /// RxInput 1 [191336]
    /// </summary>
    public class CTIMP018USB_Exp_RxINPUT_CHANNEL : INotifyPropertyChanged {
        /// <summary>
        /// Backing layout for all four fields; Equals and GetHashCode read this struct directly
        /// instead of going through the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP018USB_Exp_RxINPUT_CHANNEL {
            public byte TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Default-initialised, so the two strings are null until the constructor assigns them.
        /// </summary>
        private STIMP018USB_Exp_RxINPUT_CHANNEL _TIMP018USB_Exp_RxINPUT_CHANNEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates change events; it is checked both in every setter and again in OnPropertyChanged,
        /// so setting it false suppresses all events.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// The strings are set to empty before the defaults run, so no path leaves them null;
        /// GetHashCode calls GetHashCode on both.
        /// </summary>
        public CTIMP018USB_Exp_RxINPUT_CHANNEL() {
            this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrLabel = string.Empty;
            this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrType = string.Empty;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Runs the default constructor first and then copies through the public setters, so the
        /// source's values are clamped and validated again; a null source throws when SetValues
        /// reads it.
        /// </summary>
        public CTIMP018USB_Exp_RxINPUT_CHANNEL(CTIMP018USB_Exp_RxINPUT_CHANNEL timp018usb_exp_rxinput_channel) : 
                this() {
            this.SetValues(timp018usb_exp_rxinput_channel);
        }
        
        ~CTIMP018USB_Exp_RxINPUT_CHANNEL() {
        }
        
        /// <summary>
        /// Input Channel Number [191339]
        /// </summary>
        public byte TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER {
            get {
                return this._TIMP018USB_Exp_RxINPUT_CHANNEL.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            set {
                // Clamping and validation run only when the value differs from the stored one, but
                // the notification below is raised either way.
                if ((value != this._TIMP018USB_Exp_RxINPUT_CHANNEL.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)) {
                    byte timp018usb_exp_rxinput_channel_input_channel_number = value;
                    // Out-of-range input is clamped rather than rejected; for example, setting 20
                    // stores 16, and 16 then passes the validator.
                    if ((timp018usb_exp_rxinput_channel_input_channel_number > 16)) {
                        timp018usb_exp_rxinput_channel_input_channel_number = 16;
                    }
                    if ((timp018usb_exp_rxinput_channel_input_channel_number < 0)) {
                        timp018usb_exp_rxinput_channel_input_channel_number = 0;
                    }
                    if (this.IsValidTIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(timp018usb_exp_rxinput_channel_input_channel_number)) {
                        this._TIMP018USB_Exp_RxINPUT_CHANNEL.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp018usb_exp_rxinput_channel_input_channel_number;
                    }
                }
                // Fires even when the value was unchanged or was refused by validation, so
                // listeners can receive events with no actual change.
                if (this._SendNotification) {
                    this.OnPropertyChanged("TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }
        }
        
        /// <summary>
        /// ID [191340]
        /// </summary>
        public uint ID {
            get {
                return this._TIMP018USB_Exp_RxINPUT_CHANNEL.ID;
            }
            set {
                if ((value != this._TIMP018USB_Exp_RxINPUT_CHANNEL.ID)) {
                    uint id = value;
                    // Values above 4294967040 are clamped to it; for example, 4294967295 is stored
                    // as 4294967040.
                    if ((id > 4294967040)) {
                        id = 4294967040;
                    }
                    if ((id < 0)) {
                        id = 0;
                    }
                    if (this.IsValidID(id)) {
                        this._TIMP018USB_Exp_RxINPUT_CHANNEL.ID = id;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Rm-RLabel [191337]
        /// </summary>
        public string RmrLabel {
            get {
                return this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrLabel;
            }
            set {
                // Strings are not clamped; a null value or one longer than 255 characters fails
                // validation and the old value is kept, yet the event is still raised.
                if ((value != this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrLabel)) {
                    string rmrlabel = value;
                    if (this.IsValidRmrLabel(rmrlabel)) {
                        this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrLabel = rmrlabel;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Rm-Rtype [191338]
        /// </summary>
        public string RmrType {
            get {
                return this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrType;
            }
            set {
                if ((value != this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrType)) {
                    string rmrtype = value;
                    if (this.IsValidRmrType(rmrtype)) {
                        this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrType = rmrtype;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// <summary>
        /// Metadata for the channel number: parameter number 1, a maximum width of 6 characters,
        /// and its property id; the payload methods use the width as the field size.
        /// </summary>
        public static uint TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber {
            get {
                return 1;
            }
        }
        
        public static uint TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize {
            get {
                return 6;
            }
        }
        
        public static uint TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID {
            get {
                return 2241;
            }
        }
        
        /// <summary>
        /// ID, label and type all report parameter number and maximum size 0, so they add nothing
        /// to the payload length sum.
        /// </summary>
        public static uint ID_ParameterNumber {
            get {
                return 0;
            }
        }
        
        public static uint ID_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        public static uint ID_PropertyID {
            get {
                return 5480;
            }
        }
        
        public static uint RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }
        
        public static uint RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        public static uint RmrLabel_PropertyID {
            get {
                return 65538;
            }
        }
        
        public static uint RmrType_ParameterNumber {
            get {
                return 0;
            }
        }
        
        public static uint RmrType_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        public static uint RmrType_PropertyID {
            get {
                return 65539;
            }
        }
        
        /// <summary>
        /// Sets values to defaults.
        /// </summary>
        public virtual void SetDefaultValues() {
            // Defaults go through the setters, so each assignment raises a change event when
            // notifications are enabled.
            this.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        
        /// <summary>
        /// Sets values to values of another object.
        /// </summary>
        /// <param name="timp018usb_exp_rxinput_channel">Object to get values from.</param>
        public void SetValues(CTIMP018USB_Exp_RxINPUT_CHANNEL timp018usb_exp_rxinput_channel) {
            // Copies by assigning through this object's setters, so the values go through this
            // object's own clamping and validation.
            this.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp018usb_exp_rxinput_channel.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            this.ID = timp018usb_exp_rxinput_channel.ID;
            this.RmrLabel = timp018usb_exp_rxinput_channel.RmrLabel;
            this.RmrType = timp018usb_exp_rxinput_channel.RmrType;
        }
        
        /// <summary>
        /// Determines whether the object is the same as another object.
        /// </summary>
        /// <returns>
        /// <c>true</c> if the object is the same as another object; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object other) {
            // The is-test returns false for null and for unrelated types; subclasses of this type
            // pass and are then compared on these four fields only.
            if (!(other is CTIMP018USB_Exp_RxINPUT_CHANNEL)) {
                return false;
            }
            CTIMP018USB_Exp_RxINPUT_CHANNEL param_timp018usb_exp_rxinput_channelObj = ((CTIMP018USB_Exp_RxINPUT_CHANNEL)(other));
            // String fields are compared with ==, which compares the text, not the reference.
            return ((((this._TIMP018USB_Exp_RxINPUT_CHANNEL.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == param_timp018usb_exp_rxinput_channelObj._TIMP018USB_Exp_RxINPUT_CHANNEL.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) 
                        && (this._TIMP018USB_Exp_RxINPUT_CHANNEL.ID == param_timp018usb_exp_rxinput_channelObj._TIMP018USB_Exp_RxINPUT_CHANNEL.ID)) 
                        && (this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrLabel == param_timp018usb_exp_rxinput_channelObj._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrLabel)) 
                        && (this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrType == param_timp018usb_exp_rxinput_channelObj._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrType));
        }
        
        /// <summary>
        /// Get hash code.
        /// </summary>
        /// <returns>
        /// The hash code.
        /// </returns>
        public override int GetHashCode() {
            // Combines the four fields with multiplier 31. The strings cannot be null here because
            // the constructor starts them empty and the setters reject null.
            int hash = this._TIMP018USB_Exp_RxINPUT_CHANNEL.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.GetHashCode();
            hash = ((hash * 31) + this._TIMP018USB_Exp_RxINPUT_CHANNEL.ID.GetHashCode());
            hash = ((hash * 31) + this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrLabel.GetHashCode());
            hash = ((hash * 31) + this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrType.GetHashCode());
            return hash;
        }
        
        /// <summary>
        /// Determines whether the object has a valid value in any field.
        /// </summary>
        /// <returns>
        /// <c>true</c> if the object has a valid value in any field; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsValid() {
            // Uses OR, so one field passing its check is enough for the whole object to count as
            // valid.
            return (((this.IsValidTIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(this._TIMP018USB_Exp_RxINPUT_CHANNEL.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) 
                        || this.IsValidID(this._TIMP018USB_Exp_RxINPUT_CHANNEL.ID)) 
                        || this.IsValidRmrLabel(this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrLabel)) 
                        || this.IsValidRmrType(this._TIMP018USB_Exp_RxINPUT_CHANNEL.RmrType));
        }
        
        /// <summary>
        /// Gets EPA config string with default begining.
        /// </summary>
        /// <param name="configString">Config string result.</param>
        public virtual void GetEPAConfigString(ref string configString) {
            // Builds the prefix "2,<ID>," and hands it to the other overload; with ID 7 and
            // channel 3, configString gains "2,7,2,1,3\r\n".
            string configBeginning = string.Format("{0},{1},", ((ushort)(2)), this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Gets EPA config string with specified begining.
        /// </summary>
        /// <param name="configBeginning">Config string bigening.</param>
        /// <param name="configString">Config string result.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // Appends rather than replaces, so callers can collect several lines in one string;
            // the literal 2,1 pair is the sub-block and parameter pair that GetEPAMacroString
            // responds to.
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(2)), ((ushort)(1)), this.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER));
        }
        
        /// <summary>
        /// Gets EPA group config string.
        /// </summary>
        /// <param name="configString">Group config string result.</param>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Replaces configString instead of appending; ID 7 yields "2,7".
            configString = string.Format("{0},{1}", ((ushort)(2)), this.ID);
        }
        
        /// <summary>
        /// Gets macro string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, 
                    uint subBlockNumber, 
                    uint parameterNumber, 
                    ref string macrostring) {
            // Cleared first so that any pair other than sub-block 2 and parameter 1 returns an
            // empty string; prefix "M" with channel 5 yields "M,5".
            macrostring = string.Empty;
            string tempString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (((subBlockNumber == 2) 
                        && (parameterNumber == 1))) {
                macrostring = string.Format("{0},{1}", prefix, this.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }
        
        /// <summary>
        /// Gets epa command payload length.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // Sums the fields' maximum sizes: 6 + 0 gives the string "6".
            uint commandPayloadLength = (TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", commandPayloadLength);
        }
        
        /// <summary>
        /// Gets epa command payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            // Appends the channel number encoded by C1Packet at width 6, passing its actual digit
            // count; the exact padding is defined by C1Packet.
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length));
        }
        
        /// <summary>
        /// Sets values from the specified command payload.
        /// </summary>
        /// <param name="payload">Command payload to set values from.</param>
        public virtual void SetEPACommandPayload(string payload) {
            // Parses from position 0 using the 6-character width. A parsed value over 255 makes
            // Convert.ToByte throw OverflowException, and values from 17 to 255 are clamped to 16
            // by the setter.
            int index = 0;
            this.TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }
        
        /// <summary>
        /// Defaults to true when called with no argument; pass false to make setters and
        /// SetDefaultValues change data without raising events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            this._SendNotification = send;
        }
        
        /// <summary>
        /// Determines whether input_channel_number has a valid value.
        /// </summary>
        protected bool IsValidTIMP018USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp018usb_exp_rxinput_channel_input_channel_number) {
            // Accepts 0 through 16, which is the same range the setter clamps to, so a clamped
            // value always passes.
            bool isValid = true;
            if (((timp018usb_exp_rxinput_channel_input_channel_number < 0) 
                        || (timp018usb_exp_rxinput_channel_input_channel_number > 16))) {
                isValid = false;
            }
            else {
                if (((timp018usb_exp_rxinput_channel_input_channel_number % 1) != 0)) {
                    if ((timp018usb_exp_rxinput_channel_input_channel_number != 16)) {
                        isValid = false;
                    }
                }
            }
            return isValid;
        }
        
        /// <summary>
        /// Determines whether id has a valid value.
        /// </summary>
        protected bool IsValidID(uint id) {
            // Accepts values up to 4294967040, the same limit the ID setter clamps to.
            bool isValid = true;
            if (((id < 0) 
                        || (id > 4294967040))) {
                isValid = false;
            }
            else {
                if (((id % 1) != 0)) {
                    if ((id != 4294967040)) {
                        isValid = false;
                    }
                }
            }
            return isValid;
        }
        
        /// <summary>
        /// Determines whether rm_rlabel has a valid value.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            // Rejects null and anything over 255 characters; an empty string is accepted.
            bool isValid = true;
            if (((rmrlabel == null) 
                        || ((rmrlabel.Length < 0) 
                        || (rmrlabel.Length > 255)))) {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Determines whether rm_rtype has a valid value.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype) {
            bool isValid = true;
            if (((rmrtype == null) 
                        || ((rmrtype.Length < 0) 
                        || (rmrtype.Length > 255)))) {
                isValid = false;
            }
            return isValid;
        }
        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Delivers the event only when a handler is attached and notifications are on; during
        /// construction no handler can be attached yet, so the default assignments notify no one.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if (((this.PropertyChanged != null) 
                        && this._SendNotification)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
