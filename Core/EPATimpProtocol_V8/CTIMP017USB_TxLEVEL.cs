/*
 * Holds one set of level settings (gain, mute, maximum gain, minimum gain and a label) plus an ID
 * and two free string fields, all kept in a private struct behind properties. Every property
 * setter clamps the incoming value, checks it with the matching validator, stores it only if it
 * passes, and then raises PropertyChanged unless notifications are switched off. Static properties
 * give each field a parameter number, a maximum wire width and a property ID. The EPA methods use
 * these numbers to write text config lines, macro strings and a fixed-width payload, and
 * SetEPACommandPayload reads such a payload back in the same field order.
 */
namespace EPATimpProtocol_V8 {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using PelreTix;
    
    
    public class CTIMP017USB_TxLEVEL : INotifyPropertyChanged {
        
        /// <summary>
        /// Plain value container for the stored field values, so Equals can compare the raw stored
        /// fields directly; all reads and writes from outside go through the class properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017USB_TxLEVEL {
            
            public decimal TIMP017USB_TxLEVEL_LEVEL_GAIN;
            
            public byte TIMP017USB_TxLEVEL_LEVEL_MUTE;
            
            public decimal TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN;
            
            public decimal TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN;
            
            public string TIMP017USB_TxLEVEL_LEVEL_LABEL;
            
            public uint ID;
            
            public string RmrLabel;
            
            public string RmrType;
        }
        
        private CTIMP017USB_TxLEVEL.STIMP017USB_TxLEVEL _TIMP017USB_TxLEVEL;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// Gates PropertyChanged in two places, in each setter and again in OnPropertyChanged;
        /// false suppresses every change event until it is set back to true.
        /// </summary>
        protected bool _SendNotification = true;
        
        public CTIMP017USB_TxLEVEL() {
            // The strings start as empty rather than null, so the label and both free strings are
            // never null. The setters' null checks could otherwise reject values and leave the
            // fields unset.
            this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_LABEL = string.Empty;
            this._TIMP017USB_TxLEVEL.RmrLabel = string.Empty;
            this._TIMP017USB_TxLEVEL.RmrType = string.Empty;
            // Defaults go through the setters, so they are clamped and validated like any other
            // value. Because the method is virtual, an override in a derived class runs here
            // before that class's own constructor body.
            this.SetDefaultValues();
        }
        
        public CTIMP017USB_TxLEVEL(CTIMP017USB_TxLEVEL timp017usb_txlevel) : 
                this() {
            // The source is copied through the setters after defaults are in place, so each copied
            // value is clamped and validated again. A null source throws as soon as SetValues
            // reads its first property.
            this.SetValues(timp017usb_txlevel);
        }
        
        ~CTIMP017USB_TxLEVEL() {
        }
        
        public decimal TIMP017USB_TxLEVEL_LEVEL_GAIN {
            get {
                return this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_GAIN;
            }
            set {
                // When the value is unchanged the store is skipped, but the notification below
                // still fires. For example, setting 25 clamps to 20.000 and is stored; setting 1.3
                // is in range but fails the 0.5 step check (1300 % 500 = 300), so the old gain
                // stays and listeners are still notified.
                if ((value != this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_GAIN)) {
                    decimal tmpValue = value;
                    if ((tmpValue > 20.000m)) {
                        tmpValue = 20.000m;
                    }
                    if ((tmpValue < -65.000m)) {
                        tmpValue = -65.000m;
                    }
                    if (this.IsValidTIMP017USB_TxLEVEL_LEVEL_GAIN(tmpValue)) {
                        this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_GAIN = tmpValue;
                    }
                }
                // A rejected value also reaches this point, so listeners can receive a change
                // notice while the stored value is unchanged; they should re-read the property
                // rather than assume their value was accepted.
                if (this._SendNotification) {
                    this.OnPropertyChanged("TIMP017USB_TxLEVEL_LEVEL_GAIN");
                }
            }
        }

        public byte TIMP017USB_TxLEVEL_LEVEL_MUTE {
            get {
                return this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MUTE;
            }
            set {
                if ((value != this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MUTE)) {
                    byte tmpValue = value;
                    // Mute is clamped to at most 2, so setting 7 stores 2. A byte cannot be below
                    // zero, so only the upper clamp can change the value.
                    if ((tmpValue > 2)) {
                        tmpValue = 2;
                    }
                    if ((tmpValue < 0)) {
                        tmpValue = 0;
                    }
                    if (this.IsValidTIMP017USB_TxLEVEL_LEVEL_MUTE(tmpValue)) {
                        this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MUTE = tmpValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("TIMP017USB_TxLEVEL_LEVEL_MUTE");
                }
            }
        }
        
        public decimal TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN {
            get {
                return this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN;
            }
            set {
                // Same clamp-then-validate path as the gain: -70 becomes -65.000, which is a whole
                // multiple of 0.5 and is stored.
                if ((value != this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN)) {
                    decimal tmpValue = value;
                    if ((tmpValue > 20.000m)) {
                        tmpValue = 20.000m;
                    }
                    if ((tmpValue < -65.000m)) {
                        tmpValue = -65.000m;
                    }
                    if (this.IsValidTIMP017USB_TxLEVEL_LEVEL_MAX_GAIN(tmpValue)) {
                        this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN = tmpValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }
        
        public decimal TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN {
            get {
                return this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN;
            }
            set {
                // Uses the same range and 0.5 step as the gain. No check here ties the minimum to
                // the maximum, so a minimum above the maximum is stored if each value passes on
                // its own.
                if ((value != this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN)) {
                    decimal tmpValue = value;
                    if ((tmpValue > 20.000m)) {
                        tmpValue = 20.000m;
                    }
                    if ((tmpValue < -65.000m)) {
                        tmpValue = -65.000m;
                    }
                    if (this.IsValidTIMP017USB_TxLEVEL_LEVEL_MIN_GAIN(tmpValue)) {
                        this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN = tmpValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
        
        public string TIMP017USB_TxLEVEL_LEVEL_LABEL {
            get {
                return this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_LABEL;
            }
            set {
                // Only null or longer than 129 characters is rejected; a rejected label leaves the
                // previous one in place.
                if ((value != this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_LABEL)) {
                    string tmpValue = value;
                    if (this.IsValidTIMP017USB_TxLEVEL_LEVEL_LABEL(tmpValue)) {
                        this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_LABEL = tmpValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("TIMP017USB_TxLEVEL_LEVEL_LABEL");
                }
            }
        }
        
        public uint ID {
            get {
                return this._TIMP017USB_TxLEVEL.ID;
            }
            set {
                if ((value != this._TIMP017USB_TxLEVEL.ID)) {
                    uint tmpValue = value;
                    // Any ID above 4294967040 is clamped down to that value before validation, so
                    // it is then always accepted.
                    if ((tmpValue > 4294967040U)) {
                        tmpValue = 4294967040U;
                    }
                    if ((tmpValue < 0U)) {
                        tmpValue = 0U;
                    }
                    if (this.IsValidID(tmpValue)) {
                        this._TIMP017USB_TxLEVEL.ID = tmpValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel {
            get {
                return this._TIMP017USB_TxLEVEL.RmrLabel;
            }
            set {
                // RmrLabel and RmrType accept up to 255 characters, unlike the 129-character level
                // label. Null is rejected and keeps the old value.
                if ((value != this._TIMP017USB_TxLEVEL.RmrLabel)) {
                    string tmpValue = value;
                    if (this.IsValidRmrLabel(tmpValue)) {
                        this._TIMP017USB_TxLEVEL.RmrLabel = tmpValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        public string RmrType {
            get {
                return this._TIMP017USB_TxLEVEL.RmrType;
            }
            set {
                if ((value != this._TIMP017USB_TxLEVEL.RmrType)) {
                    string tmpValue = value;
                    if (this.IsValidRmrType(tmpValue)) {
                        this._TIMP017USB_TxLEVEL.RmrType = tmpValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        

        /// <summary>
        /// The parameter numbers 1, 2, 5, 6 and 7 are the same literals used in GetEPAConfigString
        /// and GetEPAMacroString. A renumbering has to change both places.
        /// </summary>
        public static uint TIMP017USB_TxLEVEL_LEVEL_GAIN_ParameterNumber {
            get {
                return 1;
            }
        }
        
        /// <summary>
        /// MaxParameterSize values are the field widths in GetEPACommandPayload and
        /// SetEPACommandPayload, and their sum is GetEPAPayloadLength. Changing one shifts every
        /// later field in the payload.
        /// </summary>
        public static uint TIMP017USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize {
            get {
                return 7;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_GAIN_PropertyID {
            get {
                return 1708;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_MUTE_ParameterNumber {
            get {
                return 2;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize {
            get {
                return 3;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_MUTE_PropertyID {
            get {
                return 1709;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber {
            get {
                return 5;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize {
            get {
                return 6;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN_PropertyID {
            get {
                return 1710;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber {
            get {
                return 6;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize {
            get {
                return 6;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN_PropertyID {
            get {
                return 1711;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_LABEL_ParameterNumber {
            get {
                return 7;
            }
        }
        
        /// <summary>
        /// 129 matches the label length limit in IsValidTIMP017USB_TxLEVEL_LEVEL_LABEL and the
        /// literal 129 in SetEPACommandPayload, so all three must agree.
        /// </summary>
        public static uint TIMP017USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize {
            get {
                return 129;
            }
        }
        
        public static uint TIMP017USB_TxLEVEL_LEVEL_LABEL_PropertyID {
            get {
                return 1712;
            }
        }
        
        public static uint ID_ParameterNumber {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have width 0, so they add nothing to the payload length and
        /// never appear in the command payload.
        /// </summary>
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
        /// Maximum and minimum start at the ends of the allowed range, 20.0 and -65.0, and the gain
        /// starts at 0.0. Each assignment fires a notification, but the constructor has no
        /// subscribers yet.
        /// </summary>
        public virtual void SetDefaultValues() {
            this.TIMP017USB_TxLEVEL_LEVEL_GAIN = 0.0m;
            this.TIMP017USB_TxLEVEL_LEVEL_MUTE = 0;
            this.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN = 20.0m;
            this.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN = -65.0m;
            this.TIMP017USB_TxLEVEL_LEVEL_LABEL = "";
            this.ID = 0U;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        
        /// <summary>
        /// Copies property by property through the public setters, so change events fire for every
        /// field (unless suppressed) and values are re-clamped rather than copied raw.
        /// </summary>
        public void SetValues(CTIMP017USB_TxLEVEL timp017usb_txlevel) {
            this.TIMP017USB_TxLEVEL_LEVEL_GAIN = timp017usb_txlevel.TIMP017USB_TxLEVEL_LEVEL_GAIN;
            this.TIMP017USB_TxLEVEL_LEVEL_MUTE = timp017usb_txlevel.TIMP017USB_TxLEVEL_LEVEL_MUTE;
            this.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN = timp017usb_txlevel.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN;
            this.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN = timp017usb_txlevel.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN;
            this.TIMP017USB_TxLEVEL_LEVEL_LABEL = timp017usb_txlevel.TIMP017USB_TxLEVEL_LEVEL_LABEL;
            this.ID = timp017usb_txlevel.ID;
            this.RmrLabel = timp017usb_txlevel.RmrLabel;
            this.RmrType = timp017usb_txlevel.RmrType;
        }
        
        public override bool Equals(object other) {
            // Compares the stored struct fields, not the properties. Decimal equality is numeric,
            // so a gain of 20.0 equals 20.000 even though the two print differently; strings are
            // compared with == (ordinal).
            return (((((((((other is CTIMP017USB_TxLEVEL) 
                        && (this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_GAIN == ((CTIMP017USB_TxLEVEL)(other))._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_GAIN)) 
                        && (this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MUTE == ((CTIMP017USB_TxLEVEL)(other))._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MUTE)) 
                        && (this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017USB_TxLEVEL)(other))._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN)) 
                        && (this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017USB_TxLEVEL)(other))._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN)) 
                        && (this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_LABEL == ((CTIMP017USB_TxLEVEL)(other))._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_LABEL)) 
                        && (this._TIMP017USB_TxLEVEL.ID == ((CTIMP017USB_TxLEVEL)(other))._TIMP017USB_TxLEVEL.ID)) 
                        && (this._TIMP017USB_TxLEVEL.RmrLabel == ((CTIMP017USB_TxLEVEL)(other))._TIMP017USB_TxLEVEL.RmrLabel)) 
                        && (this._TIMP017USB_TxLEVEL.RmrType == ((CTIMP017USB_TxLEVEL)(other))._TIMP017USB_TxLEVEL.RmrType));
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid() {
            return (((((((this.IsValidTIMP017USB_TxLEVEL_LEVEL_GAIN(this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_GAIN) 
                        || this.IsValidTIMP017USB_TxLEVEL_LEVEL_MUTE(this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MUTE)) 
                        || this.IsValidTIMP017USB_TxLEVEL_LEVEL_MAX_GAIN(this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN)) 
                        || this.IsValidTIMP017USB_TxLEVEL_LEVEL_MIN_GAIN(this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN)) 
                        || this.IsValidTIMP017USB_TxLEVEL_LEVEL_LABEL(this._TIMP017USB_TxLEVEL.TIMP017USB_TxLEVEL_LEVEL_LABEL)) 
                        || this.IsValidID(this._TIMP017USB_TxLEVEL.ID)) 
                        || this.IsValidRmrLabel(this._TIMP017USB_TxLEVEL.RmrLabel)) 
                        || this.IsValidRmrType(this._TIMP017USB_TxLEVEL.RmrType));
        }
        
        public virtual void GetEPAConfigString(ref string configString) {
            // The prefix is "1," followed by the ID and a comma. For ID 5 the mute line written by
            // the overload reads 1,5,1,2,0 followed by CR LF when mute is 0.
            string configBeginning = string.Format("{0},{1},", 1, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends five lines to whatever configString already holds, one each for parameters 1, 2,
        /// 5, 6 and 7. Each line is the prefix, sub-block 1, the parameter number and the value,
        /// formatted with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", new object[] {
                        configBeginning,
                        1,
                        1,
                        this.TIMP017USB_TxLEVEL_LEVEL_GAIN}));
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", new object[] {
                        configBeginning,
                        1,
                        2,
                        this.TIMP017USB_TxLEVEL_LEVEL_MUTE}));
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", new object[] {
                        configBeginning,
                        1,
                        5,
                        this.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN}));
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", new object[] {
                        configBeginning,
                        1,
                        6,
                        this.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN}));
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", new object[] {
                        configBeginning,
                        1,
                        7,
                        this.TIMP017USB_TxLEVEL_LEVEL_LABEL}));
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending. For ID
            // 5 the result is "1,5".
            configString = string.Format("{0},{1}", 1, this.ID);
        }
        
        /// <summary>
        /// The output is cleared first, so any sub-block other than 1, or any parameter number
        /// outside 1, 2, 5, 6 and 7, returns an empty string. For example, prefix "X" with
        /// parameter 2 and mute 1 gives "X,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            macrostring = string.Empty;
            string macro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ((subBlockNumber == 1)) {
                if ((parameterNumber == 1)) {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017USB_TxLEVEL_LEVEL_GAIN);
                    return;
                }
                if ((parameterNumber == 2)) {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017USB_TxLEVEL_LEVEL_MUTE);
                    return;
                }
                if ((parameterNumber == 5)) {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN);
                    return;
                }
                if ((parameterNumber == 6)) {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN);
                    return;
                }
                if ((parameterNumber == 7)) {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017USB_TxLEVEL_LEVEL_LABEL);
                    return;
                }
            }
        }
        
        /// <summary>
        /// Sums the widths 7 + 3 + 6 + 6 + 129 + 0 = 151 and returns the total as decimal text.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint tempLength = (((((TIMP017USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize 
                        + TIMP017USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize) 
                        + TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize) 
                        + TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize) 
                        + TIMP017USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize) 
                        + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", tempLength);
        }
        
        /// <summary>
        /// Appends to payload in the fixed order gain, mute, maximum gain, minimum gain, label.
        /// SetEPACommandPayload reads the fields back in this exact order and with these widths, so
        /// both methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            payload = (payload + C1Packet.ConvertNumberToString(this.TIMP017USB_TxLEVEL_LEVEL_GAIN, TIMP017USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP017USB_TxLEVEL_LEVEL_GAIN.ToString().Length));
            payload = (payload + C1Packet.ConvertNumberToString(this.TIMP017USB_TxLEVEL_LEVEL_MUTE, TIMP017USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP017USB_TxLEVEL_LEVEL_MUTE.ToString().Length));
            payload = (payload + C1Packet.ConvertNumberToString(this.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN, TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length));
            payload = (payload + C1Packet.ConvertNumberToString(this.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN, TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length));
            // The label is padded with NUL characters to 129 characters.
            payload = (payload + this.TIMP017USB_TxLEVEL_LEVEL_LABEL.PadRight(((int)(TIMP017USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize)), '\0'));
        }
        
        public virtual void SetEPACommandPayload(string payload) {
            int payloadIndex = 0;
            // payloadIndex is passed by ref and moved past each field by the converter, which is
            // how the next read finds its start.
            this.TIMP017USB_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // The decoded mute goes through Convert.ToByte before the setter clamps it to at most
            // 2.
            this.TIMP017USB_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            this.TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Takes a fixed 129-character slice and strips NUL padding from both ends. A payload
            // too short to hold the full label throws ArgumentOutOfRangeException, after the
            // numeric fields have already been assigned.
            this.TIMP017USB_TxLEVEL_LEVEL_LABEL = payload.Substring(payloadIndex, 129).Trim('\0');
            payloadIndex = (payloadIndex + 129);
        }
        
        /// <summary>
        /// Call with false before a bulk update such as SetValues or SetEPACommandPayload to avoid
        /// one event per field. Nothing replays the suppressed events when notifications are turned
        /// back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            this._SendNotification = send;
        }
        
        protected bool IsValidTIMP017USB_TxLEVEL_LEVEL_GAIN(decimal timp017usb_txlevel_level_gain) {
            bool valid = true;
            // The value is scaled to thousandths and converted to a whole number, which rounds any
            // fraction below 0.001 (halfway cases go to even). For example, 1.0004 becomes 1000
            // and passes the range check.
            if (((Convert.ToInt64((timp017usb_txlevel_level_gain * 1000m)) < Convert.ToInt64(-65000m)) 
                        || (Convert.ToInt64((timp017usb_txlevel_level_gain * 1000m)) > Convert.ToInt64(20000m)))) {
                valid = false;
            }
            else {
                // Only multiples of 0.5 pass. For example, -64.5 gives -64500, and -64500 % 500 =
                // 0, so it is valid; 3.2 gives 3200 % 500 = 200, so it is invalid.
                if (((Convert.ToInt64((timp017usb_txlevel_level_gain * 1000m)) % Convert.ToInt64(500m)) != 0)) {
                    if ((timp017usb_txlevel_level_gain != 20.000m)) {
                        valid = false;
                    }
                }
            }
            return valid;
        }
        
        protected bool IsValidTIMP017USB_TxLEVEL_LEVEL_MUTE(byte timp017usb_txlevel_level_mute) {
            bool valid = true;
            // Mute accepts only 0, 1 and 2, the same bound the setter clamps to.
            if (((timp017usb_txlevel_level_mute < 0) 
                        || (timp017usb_txlevel_level_mute > 2))) {
                valid = false;
            }
            else {
                if (((timp017usb_txlevel_level_mute % 1) != 0)) {
                    if ((timp017usb_txlevel_level_mute != 2)) {
                        valid = false;
                    }
                }
            }
            return valid;
        }
        
        protected bool IsValidTIMP017USB_TxLEVEL_LEVEL_MAX_GAIN(decimal timp017usb_txlevel_level_max_gain) {
            bool valid = true;
            if (((Convert.ToInt64((timp017usb_txlevel_level_max_gain * 1000m)) < Convert.ToInt64(-65000m)) 
                        || (Convert.ToInt64((timp017usb_txlevel_level_max_gain * 1000m)) > Convert.ToInt64(20000m)))) {
                valid = false;
            }
            else {
                if (((Convert.ToInt64((timp017usb_txlevel_level_max_gain * 1000m)) % Convert.ToInt64(500m)) != 0)) {
                    if ((timp017usb_txlevel_level_max_gain != 20.000m)) {
                        valid = false;
                    }
                }
            }
            return valid;
        }
        
        protected bool IsValidTIMP017USB_TxLEVEL_LEVEL_MIN_GAIN(decimal timp017usb_txlevel_level_min_gain) {
            bool valid = true;
            if (((Convert.ToInt64((timp017usb_txlevel_level_min_gain * 1000m)) < Convert.ToInt64(-65000m)) 
                        || (Convert.ToInt64((timp017usb_txlevel_level_min_gain * 1000m)) > Convert.ToInt64(20000m)))) {
                valid = false;
            }
            else {
                if (((Convert.ToInt64((timp017usb_txlevel_level_min_gain * 1000m)) % Convert.ToInt64(500m)) != 0)) {
                    if ((timp017usb_txlevel_level_min_gain != 20.000m)) {
                        valid = false;
                    }
                }
            }
            return valid;
        }
        
        protected bool IsValidTIMP017USB_TxLEVEL_LEVEL_LABEL(string timp017usb_txlevel_level_label) {
            bool valid = true;
            // Null is checked first so that the Length reads never run on a null label. An empty
            // label is valid.
            if (((timp017usb_txlevel_level_label == null) 
                        || ((timp017usb_txlevel_level_label.Length < 0) 
                        || (timp017usb_txlevel_level_label.Length > 129)))) {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidID(uint id) {
            bool valid = true;
            if (((id < 0) 
                        || (id > 4294967040U))) {
                valid = false;
            }
            else {
                if (((id % 1) != 0)) {
                    if ((id != 4294967040U)) {
                        valid = false;
                    }
                }
            }
            return valid;
        }
        
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool valid = true;
            if (((rmrlabel == null) 
                        || ((rmrlabel.Length < 0) 
                        || (rmrlabel.Length > 255)))) {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidRmrType(string rmrtype) {
            bool valid = true;
            if (((rmrtype == null) 
                        || ((rmrtype.Length < 0) 
                        || (rmrtype.Length > 255)))) {
                valid = false;
            }
            return valid;
        }
        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string name) {
            // Checks _SendNotification again, so a derived class calling this directly is also
            // silenced while notifications are off. The event is raised only when it has
            // subscribers.
            if (((this.PropertyChanged != null) 
                        && this._SendNotification)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
