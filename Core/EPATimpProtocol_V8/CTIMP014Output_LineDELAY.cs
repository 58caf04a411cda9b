/*
 * Holds one delay setting, made of an enable flag (0 to 2) and a delay value (0 to 250 in steps of
 * 0.5), together with an ID and two free-text strings, and converts it to and from text. All state
 * lives in one private struct. Each public setter clamps the new value, checks it with the
 * matching IsValid method, stores it only if the check passes, and then raises PropertyChanged
 * unless notifications are switched off. The EPA methods read the same properties to build config
 * lines tagged with sub-block 8, macro text, a payload length and a command payload, and parse
 * that payload back. Encoding and decoding must keep the same field order.
 */
using PelreTix;
namespace EPATimpProtocol_V8 {
    public class CTIMP014Output_LineDELAY : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Every public property reads and writes this one struct. Equals and IsValid read it
        /// directly, without going through the getters.
        /// </summary>
        private STIMP014Output_LineDELAY _TIMP014Output_LineDELAY;
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Each setter reads this switch, and OnPropertyChanged reads it again. When it is false,
        /// no PropertyChanged event is raised at all. It starts as true, so the constructor's
        /// default-setting pass already tries to notify, but no handler can be attached at that
        /// point.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// The struct starts with null strings, so they are set to empty first, and
        /// SetDefaultValues then runs every setter. SetDefaultValues is virtual, so an override in
        /// a derived class runs here, before that class's own constructor body.
        /// </summary>
        public CTIMP014Output_LineDELAY() {
            _TIMP014Output_LineDELAY.RmrLabel = string.Empty;
            _TIMP014Output_LineDELAY.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// this() first resets everything to defaults. SetValues then copies each property through
        /// the setters, so copied values are clamped and checked again. A null argument throws
        /// NullReferenceException at the first property read.
        /// </summary>
        public CTIMP014Output_LineDELAY(CTIMP014Output_LineDELAY timp014output_linedelay) : this() {
            this.SetValues(timp014output_linedelay);
        }
        ~CTIMP014Output_LineDELAY() {
        }
        /// <summary>
        /// Example: setting 5 is clamped to 2, which passes the check and is stored.
        /// </summary>
        public byte TIMP014Output_LineDELAY_DELAY_ENABLE {
            get {
                return this._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_ENABLE;
            }
            set {
                // Clamping and validation run only when the value differs from the stored one. The
                // notification below is raised either way, even when nothing changed or the value
                // was rejected.
                if (value != this._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_ENABLE) {
                    byte newvalue = value;
                    if (newvalue > 2) {
                        newvalue = 2;
                    }
                    if (newvalue < 0) {
                        newvalue = 0;
                    }
                    if (this.IsValidTIMP014Output_LineDELAY_DELAY_ENABLE(newvalue) == true) {
                        this._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_ENABLE = newvalue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("TIMP014Output_LineDELAY_DELAY_ENABLE");
                }
            }
        }
        /// <summary>
        /// The value is kept between 0 and 250 and, because of the check below, on a 0.5 grid.
        /// </summary>
        public decimal TIMP014Output_LineDELAY_DELAY_VALUE {
            get {
                return this._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_VALUE;
            }
            set {
                if (value != this._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_VALUE) {
                    decimal newvalue = value;
                    if (newvalue > 250.000m) {
                        newvalue = 250.000m;
                    }
                    if (newvalue < 0.000m) {
                        newvalue = 0.000m;
                    }
                    // Example: 12.3 is in range, but 12300 is not a multiple of 500, so it is
                    // rejected and the previous value stays. 300 is first clamped to 250.000 and
                    // then accepted. The value stored is newvalue itself, not the rounded product
                    // that the check uses.
                    if (this.IsValidTIMP014Output_LineDELAY_DELAY_VALUE(newvalue) == true) {
                        this._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_VALUE = newvalue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("TIMP014Output_LineDELAY_DELAY_VALUE");
                }
            }
        }
        /// <summary>
        /// This is the second field of every config line. Anything above 4294967040 is stored as
        /// 4294967040.
        /// </summary>
        public uint ID {
            get {
                return this._TIMP014Output_LineDELAY.ID;
            }
            set {
                if (value != this._TIMP014Output_LineDELAY.ID) {
                    uint newvalue = value;
                    if (newvalue > 4294967040) {
                        newvalue = 4294967040;
                    }
                    if (newvalue < 0) {
                        newvalue = 0;
                    }
                    if (this.IsValidID(newvalue) == true) {
                        this._TIMP014Output_LineDELAY.ID = newvalue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// A null label, or one longer than 255 characters, fails IsValidRmrLabel. The old label is
        /// kept, but PropertyChanged still fires.
        /// </summary>
        public string RmrLabel {
            get {
                return this._TIMP014Output_LineDELAY.RmrLabel;
            }
            set {
                if (value != this._TIMP014Output_LineDELAY.RmrLabel) {
                    string newvalue = value;
                    if (this.IsValidRmrLabel(newvalue) == true) {
                        this._TIMP014Output_LineDELAY.RmrLabel = newvalue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Follows the same rule as RmrLabel: null, or longer than 255 characters, is ignored and
        /// the old value stays.
        /// </summary>
        public string RmrType {
            get {
                return this._TIMP014Output_LineDELAY.RmrType;
            }
            set {
                if (value != this._TIMP014Output_LineDELAY.RmrType) {
                    string newvalue = value;
                    if (this.IsValidRmrType(newvalue) == true) {
                        this._TIMP014Output_LineDELAY.RmrType = newvalue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// These are static metadata for each property. ParameterNumber equals the parameter number
        /// written as a literal into the config and macro strings. MaxParameterSize is passed to
        /// C1Packet for encoding and decoding and is summed by GetEPAPayloadLength. PropertyID is a
        /// fixed number per property.
        /// </summary>
        public static uint TIMP014Output_LineDELAY_DELAY_ENABLE_ParameterNumber {
            get {
                return 1;
            }
        }
        public static uint TIMP014Output_LineDELAY_DELAY_ENABLE_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint TIMP014Output_LineDELAY_DELAY_ENABLE_PropertyID {
            get {
                return 431;
            }
        }
        public static uint TIMP014Output_LineDELAY_DELAY_VALUE_ParameterNumber {
            get {
                return 2;
            }
        }
        public static uint TIMP014Output_LineDELAY_DELAY_VALUE_MaxParameterSize {
            get {
                return 6;
            }
        }
        public static uint TIMP014Output_LineDELAY_DELAY_VALUE_PropertyID {
            get {
                return 432;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length and are not part of the command payload.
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
        /// Each property is set through its setter, so each one raises PropertyChanged when
        /// notifications are on, even if it already held the default.
        /// </summary>
        public virtual void SetDefaultValues() {
            this.TIMP014Output_LineDELAY_DELAY_ENABLE = 0;
            this.TIMP014Output_LineDELAY_DELAY_VALUE = 0.0m;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// Copies through the setters in the same order as SetDefaultValues, so source values are
        /// clamped and validated. A rejected value leaves the current one in place.
        /// </summary>
        public void SetValues(CTIMP014Output_LineDELAY timp014output_linedelay) {
            this.TIMP014Output_LineDELAY_DELAY_ENABLE = timp014output_linedelay.TIMP014Output_LineDELAY_DELAY_ENABLE;
            this.TIMP014Output_LineDELAY_DELAY_VALUE = timp014output_linedelay.TIMP014Output_LineDELAY_DELAY_VALUE;
            this.ID = timp014output_linedelay.ID;
            this.RmrLabel = timp014output_linedelay.RmrLabel;
            this.RmrType = timp014output_linedelay.RmrType;
        }
        /// <summary>
        /// Returns false for null or for any object that is not this class or a subclass. Otherwise
        /// it compares the five stored fields one by one, with strings compared by content.
        /// </summary>
        public override bool Equals(object other) {
            if (!(other is CTIMP014Output_LineDELAY)) {
                return false;
            }
            if (this._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_ENABLE != ((CTIMP014Output_LineDELAY)other)._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_ENABLE) {
                return false;
            }
            if (this._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_VALUE != ((CTIMP014Output_LineDELAY)other)._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_VALUE) {
                return false;
            }
            if (this._TIMP014Output_LineDELAY.ID != ((CTIMP014Output_LineDELAY)other)._TIMP014Output_LineDELAY.ID) {
                return false;
            }
            if (this._TIMP014Output_LineDELAY.RmrLabel != ((CTIMP014Output_LineDELAY)other)._TIMP014Output_LineDELAY.RmrLabel) {
                return false;
            }
            if (this._TIMP014Output_LineDELAY.RmrType != ((CTIMP014Output_LineDELAY)other)._TIMP014Output_LineDELAY.RmrType) {
                return false;
            }
            return true;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns true as soon as any single field passes its check, in field order, and false
        /// only when all five checks fail. Example: a valid enable flag makes it return true
        /// without looking at the other fields.
        /// </summary>
        public virtual bool IsValid() {
            if (this.IsValidTIMP014Output_LineDELAY_DELAY_ENABLE(this._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_ENABLE) == true) {
                return true;
            }
            if (this.IsValidTIMP014Output_LineDELAY_DELAY_VALUE(this._TIMP014Output_LineDELAY.TIMP014Output_LineDELAY_DELAY_VALUE) == true) {
                return true;
            }
            if (this.IsValidID(this._TIMP014Output_LineDELAY.ID) == true) {
                return true;
            }
            if (this.IsValidRmrLabel(this._TIMP014Output_LineDELAY.RmrLabel) == true) {
                return true;
            }
            if (this.IsValidRmrType(this._TIMP014Output_LineDELAY.RmrType) == true) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds the prefix "8,&lt;ID&gt;," and hands it to the overload. Example: ID 5, enable 1
        /// and value 12.5 give "8,5,8,1,1\r\n8,5,8,2,12.5\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = string.Format("{0},{1},", 8, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
            return;
        }
        /// <summary>
        /// Appends to configString rather than replacing it, writing one CRLF-terminated line per
        /// parameter: prefix, sub-block 8, parameter number, value. The delay value uses the
        /// invariant culture, so its separator is always a dot. Decimal keeps its scale, so a
        /// clamped value prints as 250.000.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 1, TIMP014Output_LineDELAY_DELAY_ENABLE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 8, 2, TIMP014Output_LineDELAY_DELAY_VALUE);
            return;
        }
        /// <summary>
        /// Replaces configString with "8,&lt;ID&gt;". Unlike the prefix built above, it has no
        /// trailing comma and no line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", 8, ID);
            return;
        }
        /// <summary>
        /// macrostring is cleared first, so any sub-block other than 8, or any parameter other than
        /// 1 or 2, yields an empty string. Example: prefix "P", sub-block 8, parameter 2 and value
        /// 12.5 give "P,12.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            macrostring = string.Empty;
            if (subBlockNumber == 8) {
                switch (parameterNumber) {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineDELAY_DELAY_ENABLE);
                        return;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014Output_LineDELAY_DELAY_VALUE);
                        return;
                }
            }
            return;
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // The maximum sizes are summed: 3 + 6 + 0 gives "9".
            uint rawPayloadLength = TIMP014Output_LineDELAY_DELAY_ENABLE_MaxParameterSize + TIMP014Output_LineDELAY_DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", rawPayloadLength);
            return;
        }
        public virtual void GetEPACommandPayload(ref string payload) {
            // Each parameter is appended with its maximum size and the length of its current text,
            // for example 4 for a value of 12.5. SetEPACommandPayload reads them back in this same
            // order, enable then value, so the two methods must change together.
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineDELAY_DELAY_ENABLE, TIMP014Output_LineDELAY_DELAY_ENABLE_MaxParameterSize, TIMP014Output_LineDELAY_DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineDELAY_DELAY_VALUE, TIMP014Output_LineDELAY_DELAY_VALUE_MaxParameterSize, TIMP014Output_LineDELAY_DELAY_VALUE.ToString().Length);
            return;
        }
        public virtual void SetEPACommandPayload(string payload) {
            // paramLen starts at 0, and the same variable is passed by ref to both reads, in the
            // order GetEPACommandPayload wrote them.
            int paramLen = 0;
            // A decoded enable of 7 fits in a byte and is then clamped to 2 by the setter. A
            // number above 255 makes Convert.ToByte throw OverflowException before any clamp runs.
            TIMP014Output_LineDELAY_DELAY_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref paramLen, TIMP014Output_LineDELAY_DELAY_ENABLE_MaxParameterSize));
            TIMP014Output_LineDELAY_DELAY_VALUE = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref paramLen, TIMP014Output_LineDELAY_DELAY_VALUE_MaxParameterSize));
            return;
        }
        /// <summary>
        /// Turning notifications back on does not replay changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            this._SendNotification = send;
        }
        /// <summary>
        /// Accepts 0, 1 and 2. The step test with 1 passes every integer, so only the range
        /// decides.
        /// </summary>
        protected bool IsValidTIMP014Output_LineDELAY_DELAY_ENABLE(byte timp014output_linedelay_delay_enable) {
            bool isValid = true;
            if (timp014output_linedelay_delay_enable < 0 || timp014output_linedelay_delay_enable > 2) {
                isValid = false;
            }
            else if (timp014output_linedelay_delay_enable % 1 != 0 && timp014output_linedelay_delay_enable != 2) {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP014Output_LineDELAY_DELAY_VALUE(decimal timp014output_linedelay_delay_value) {
            bool isValid = true;
            // The value is scaled by 1000 and rounded to a whole number by Convert.ToInt64 (to
            // nearest, ties to even). The result must lie between 0 and 250000 and be a multiple
            // of 500, which is a 0.5 step. Example: 0.5 gives 500 and is valid; 0.7 gives 700,
            // leaves a remainder of 200 and is invalid.
            if ((System.Convert.ToInt64(timp014output_linedelay_delay_value * 1000.0m) < System.Convert.ToInt64(0.000m)) || (System.Convert.ToInt64(timp014output_linedelay_delay_value * 1000.0m) > System.Convert.ToInt64(250000.000m))) {
                isValid = false;
            }
            else if (System.Convert.ToInt64(timp014output_linedelay_delay_value * 1000.0m) % System.Convert.ToInt64(500.000m) != 0 && timp014output_linedelay_delay_value != 250.000m) {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts any value from 0 up to 4294967040. The step test with 1 never rejects an
        /// integer.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool isValid = true;
            if (id < 0 || id > 4294967040) {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040) {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 255 characters. The empty string is accepted, and
        /// so is any text of 1 to 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel: null, or more than 255 characters, fails.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype) {
            bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) {
                isValid = false;
            }
            return isValid;
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached and notifications are on.
        /// The switch is checked here as well as in each setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if ((this.PropertyChanged != null) && (this._SendNotification == true)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
            return;
        }
        /// <summary>
        /// This is the private backing store. As a struct field it starts zeroed with null strings,
        /// which is why the constructor sets the strings before anything else.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014Output_LineDELAY {
            public byte TIMP014Output_LineDELAY_DELAY_ENABLE;
            public decimal TIMP014Output_LineDELAY_DELAY_VALUE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
