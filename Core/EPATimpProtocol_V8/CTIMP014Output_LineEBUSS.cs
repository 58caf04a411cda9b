/*
 * Holds a single ushort setting, EBUSS_REF_CHAN, limited to 0 to 999, together with an ID and two
 * free-text strings, and converts it to and from text. All state sits in one private struct. Each
 * setter clamps the new value, checks it with the matching IsValid method, stores it only on
 * success, and then raises PropertyChanged unless notifications are off. The EPA methods build
 * config lines tagged with sub-block 10 and parameter 2, macro text, a payload length and a
 * command payload from that one setting, and parse the payload back into it.
 */
using PelreTix;
namespace EPATimpProtocol_V8 {
    public class CTIMP014Output_LineEBUSS : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Every public property reads and writes this struct. Equals and IsValid read it directly,
        /// without going through the getters.
        /// </summary>
        private STIMP014Output_LineEBUSS _TIMP014Output_LineEBUSS;
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Each setter reads this switch, and OnPropertyChanged reads it again. When it is false,
        /// no event is raised. It starts as true, but no handler can be attached while the
        /// constructor runs.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// The struct's strings start as null, so they are set to empty before SetDefaultValues
        /// runs every setter. SetDefaultValues is virtual, so a derived override runs here, before
        /// the derived constructor body.
        /// </summary>
        public CTIMP014Output_LineEBUSS() {
            _TIMP014Output_LineEBUSS.RmrLabel = string.Empty;
            _TIMP014Output_LineEBUSS.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// this() first resets to defaults. SetValues then copies through the setters, so every
        /// copied value is clamped and checked again. A null argument throws NullReferenceException
        /// at the first property read.
        /// </summary>
        public CTIMP014Output_LineEBUSS(CTIMP014Output_LineEBUSS timp014output_lineebuss) : this() {
            this.SetValues(timp014output_lineebuss);
        }
        ~CTIMP014Output_LineEBUSS() {
        }
        /// <summary>
        /// Example: setting 1200 is clamped to 999 and stored.
        /// </summary>
        public ushort TIMP014Output_LineEBUSS_EBUSS_REF_CHAN {
            get {
                return this._TIMP014Output_LineEBUSS.TIMP014Output_LineEBUSS_EBUSS_REF_CHAN;
            }
            set {
                // Clamping and checking run only when the value differs from the stored one.
                // PropertyChanged fires on every set while notifications are on, even for an
                // unchanged or rejected value.
                if (value != this._TIMP014Output_LineEBUSS.TIMP014Output_LineEBUSS_EBUSS_REF_CHAN) {
                    ushort newvalue = value;
                    if (newvalue > 999) {
                        newvalue = 999;
                    }
                    if (newvalue < 0) {
                        newvalue = 0;
                    }
                    if (this.IsValidTIMP014Output_LineEBUSS_EBUSS_REF_CHAN(newvalue) == true) {
                        this._TIMP014Output_LineEBUSS.TIMP014Output_LineEBUSS_EBUSS_REF_CHAN = newvalue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("TIMP014Output_LineEBUSS_EBUSS_REF_CHAN");
                }
            }
        }
        /// <summary>
        /// Anything above 4294967040 is stored as 4294967040. This value becomes the second field
        /// of every config line.
        /// </summary>
        public uint ID {
            get {
                return this._TIMP014Output_LineEBUSS.ID;
            }
            set {
                if (value != this._TIMP014Output_LineEBUSS.ID) {
                    uint newvalue = value;
                    if (newvalue > 4294967040) {
                        newvalue = 4294967040;
                    }
                    if (newvalue < 0) {
                        newvalue = 0;
                    }
                    if (this.IsValidID(newvalue) == true) {
                        this._TIMP014Output_LineEBUSS.ID = newvalue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// A null label, or one longer than 255 characters, fails the check and the old label is
        /// kept. The notification still fires.
        /// </summary>
        public string RmrLabel {
            get {
                return this._TIMP014Output_LineEBUSS.RmrLabel;
            }
            set {
                if (value != this._TIMP014Output_LineEBUSS.RmrLabel) {
                    string newvalue = value;
                    if (this.IsValidRmrLabel(newvalue) == true) {
                        this._TIMP014Output_LineEBUSS.RmrLabel = newvalue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Follows the same rule as RmrLabel.
        /// </summary>
        public string RmrType {
            get {
                return this._TIMP014Output_LineEBUSS.RmrType;
            }
            set {
                if (value != this._TIMP014Output_LineEBUSS.RmrType) {
                    string newvalue = value;
                    if (this.IsValidRmrType(newvalue) == true) {
                        this._TIMP014Output_LineEBUSS.RmrType = newvalue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// Parameter number 2 matches the literal used in the config and macro strings. Size 5 is
        /// passed to C1Packet and counted in the payload length.
        /// </summary>
        public static uint TIMP014Output_LineEBUSS_EBUSS_REF_CHAN_ParameterNumber {
            get {
                return 2;
            }
        }
        public static uint TIMP014Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize {
            get {
                return 5;
            }
        }
        public static uint TIMP014Output_LineEBUSS_EBUSS_REF_CHAN_PropertyID {
            get {
                return 442;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType carry parameter number 0 and size 0, so they add nothing to the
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
        /// Runs every setter, so each property raises PropertyChanged when notifications are on,
        /// even when it already held the default.
        /// </summary>
        public virtual void SetDefaultValues() {
            this.TIMP014Output_LineEBUSS_EBUSS_REF_CHAN = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// Copies through the setters, so the source values are clamped and validated. A rejected
        /// value leaves the current one in place.
        /// </summary>
        public void SetValues(CTIMP014Output_LineEBUSS timp014output_lineebuss) {
            this.TIMP014Output_LineEBUSS_EBUSS_REF_CHAN = timp014output_lineebuss.TIMP014Output_LineEBUSS_EBUSS_REF_CHAN;
            this.ID = timp014output_lineebuss.ID;
            this.RmrLabel = timp014output_lineebuss.RmrLabel;
            this.RmrType = timp014output_lineebuss.RmrType;
        }
        /// <summary>
        /// Returns false for null or for any object that is not this class or a subclass. Otherwise
        /// it compares the four stored fields, with strings compared by content.
        /// </summary>
        public override bool Equals(object other) {
            if (!(other is CTIMP014Output_LineEBUSS)) {
                return false;
            }
            if (this._TIMP014Output_LineEBUSS.TIMP014Output_LineEBUSS_EBUSS_REF_CHAN != ((CTIMP014Output_LineEBUSS)other)._TIMP014Output_LineEBUSS.TIMP014Output_LineEBUSS_EBUSS_REF_CHAN) {
                return false;
            }
            if (this._TIMP014Output_LineEBUSS.ID != ((CTIMP014Output_LineEBUSS)other)._TIMP014Output_LineEBUSS.ID) {
                return false;
            }
            if (this._TIMP014Output_LineEBUSS.RmrLabel != ((CTIMP014Output_LineEBUSS)other)._TIMP014Output_LineEBUSS.RmrLabel) {
                return false;
            }
            if (this._TIMP014Output_LineEBUSS.RmrType != ((CTIMP014Output_LineEBUSS)other)._TIMP014Output_LineEBUSS.RmrType) {
                return false;
            }
            return true;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns true as soon as any one field passes its check, and false only when all four
        /// fail.
        /// </summary>
        public virtual bool IsValid() {
            if (this.IsValidTIMP014Output_LineEBUSS_EBUSS_REF_CHAN(this._TIMP014Output_LineEBUSS.TIMP014Output_LineEBUSS_EBUSS_REF_CHAN) == true) {
                return true;
            }
            if (this.IsValidID(this._TIMP014Output_LineEBUSS.ID) == true) {
                return true;
            }
            if (this.IsValidRmrLabel(this._TIMP014Output_LineEBUSS.RmrLabel) == true) {
                return true;
            }
            if (this.IsValidRmrType(this._TIMP014Output_LineEBUSS.RmrType) == true) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Example: ID 7 and channel 42 give "10,7,10,2,42\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = string.Format("{0},{1},", 10, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
            return;
        }
        /// <summary>
        /// Appends to configString rather than replacing it, writing a single CRLF-terminated line:
        /// prefix, sub-block 10, parameter 2, value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 2, TIMP014Output_LineEBUSS_EBUSS_REF_CHAN);
            return;
        }
        /// <summary>
        /// Replaces configString with "10,&lt;ID&gt;". It has no trailing comma and no line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", 10, ID);
            return;
        }
        /// <summary>
        /// Only sub-block 10 with parameter 2 yields text, for example "P,42" for prefix "P". Every
        /// other pair leaves an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            macrostring = string.Empty;
            if ((subBlockNumber == 10) && (parameterNumber == 2)) {
                macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineEBUSS_EBUSS_REF_CHAN);
            }
            return;
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // The sizes are summed: 5 + 0 gives "5".
            uint rawPayloadLength = TIMP014Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", rawPayloadLength);
            return;
        }
        public virtual void GetEPACommandPayload(ref string payload) {
            // The channel is appended with its maximum size of 5 and the length of its current
            // text, for example 2 for 42. SetEPACommandPayload must read it back the same way.
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineEBUSS_EBUSS_REF_CHAN, TIMP014Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP014Output_LineEBUSS_EBUSS_REF_CHAN.ToString().Length);
            return;
        }
        public virtual void SetEPACommandPayload(string payload) {
            // paramLen starts at 0 and is passed by ref to the single read.
            int paramLen = 0;
            // A decoded 1200 is clamped to 999 by the setter. A number above 65535 makes
            // Convert.ToUInt16 throw OverflowException before any clamp runs.
            TIMP014Output_LineEBUSS_EBUSS_REF_CHAN = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref paramLen, TIMP014Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
            return;
        }
        /// <summary>
        /// Turning notifications back on does not replay changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            this._SendNotification = send;
        }
        /// <summary>
        /// Accepts 0 to 999. The step test with 1 passes every integer, so only the range decides.
        /// </summary>
        protected bool IsValidTIMP014Output_LineEBUSS_EBUSS_REF_CHAN(ushort timp014output_lineebuss_ebuss_ref_chan) {
            bool isValid = true;
            if (timp014output_lineebuss_ebuss_ref_chan < 0 || timp014output_lineebuss_ebuss_ref_chan > 999) {
                isValid = false;
            }
            else if (timp014output_lineebuss_ebuss_ref_chan % 1 != 0 && timp014output_lineebuss_ebuss_ref_chan != 999) {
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
        /// Rejects null and strings longer than 255 characters. The empty string is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel.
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
        /// Raises the event only when a handler is attached and notifications are on. The switch is
        /// checked here as well as in each setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if ((this.PropertyChanged != null) && (this._SendNotification == true)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
            return;
        }
        /// <summary>
        /// This is the private backing store. As a struct field it starts zeroed with null strings,
        /// which is why the constructor sets the strings first.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014Output_LineEBUSS {
            public ushort TIMP014Output_LineEBUSS_EBUSS_REF_CHAN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
