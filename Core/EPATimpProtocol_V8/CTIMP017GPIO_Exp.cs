/*
 * Two configuration classes keep values in private structs behind validating, clamping setters
 * that raise PropertyChanged while notifications are enabled. The parent holds an ID, two text
 * fields and six child objects, and it passes work down to those children in a fixed order. For
 * config text it builds a comma-separated prefix from block number 35 and its ID, then hands that
 * prefix to itself and to each child. For macro text it picks one child by sub-block number. The
 * EXP child turns its serial string and 0/1 flag into a fixed-width command payload and parses
 * them back in the same order. SetSendNotification passes the notification flag from the parent
 * down to its children.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8 {

    /// <summary>
    /// Holds an ID, RmrLabel, RmrType and six child objects. The children are numbered 1 to 6 in
    /// declaration order, and GetEPAMacroString uses that numbering to pick one.
    /// </summary>
    public class CTIMP017GPIO_Exp : INotifyPropertyChanged {

        /// <summary>
        /// Backing storage for the scalar properties. Public writes go through the setters, but
        /// Equals and IsValid read these fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017GPIO_Exp {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP017GPIO_Exp _TIMP017GPIO_Exp;

        /// <summary>
        /// Each child is created here, so the child getters return a usable object right after
        /// construction, unless a caller later assigns null through a child setter.
        /// </summary>
        private CTIMP017GPIO_ExpLEVEL _TIMP017GPIO_ExpLEVEL = new CTIMP017GPIO_ExpLEVEL();
        private CTIMP017GPIO_ExpSERIAL_PORT _TIMP017GPIO_ExpSERIAL_PORT = new CTIMP017GPIO_ExpSERIAL_PORT();
        private CTIMP017GPIO_ExpUNIT _TIMP017GPIO_ExpUNIT = new CTIMP017GPIO_ExpUNIT();
        private CTIMP017GPIO_ExpLOCATE _TIMP017GPIO_ExpLOCATE = new CTIMP017GPIO_ExpLOCATE();
        private CTIMP017GPIO_ExpVERSION _TIMP017GPIO_ExpVERSION = new CTIMP017GPIO_ExpVERSION();
        private CTIMP017GPIO_ExpEXP _TIMP017GPIO_ExpEXP = new CTIMP017GPIO_ExpEXP();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, the setters and OnPropertyChanged raise no PropertyChanged events;
        /// SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The string fields are set to empty first so that they are not null before
        /// SetDefaultValues runs; the later assignments of "" then compare equal and leave them
        /// unchanged.
        /// </summary>
        public CTIMP017GPIO_Exp() {
            _TIMP017GPIO_Exp.RmrLabel = String.Empty;
            _TIMP017GPIO_Exp.RmrType = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first and builds the defaults and fresh children; SetValues then overwrites
        /// everything from the source, and a null source throws NullReferenceException.
        /// </summary>
        public CTIMP017GPIO_Exp(CTIMP017GPIO_Exp timp017gpio_exp)
            : this() {
            SetValues(timp017gpio_exp);
        }

        ~CTIMP017GPIO_Exp() {
        }

        public UInt32 ID {
            get {
                return _TIMP017GPIO_Exp.ID;
            }
            // PropertyChanged is raised even when the value is unchanged or rejected, so an event
            // does not prove that ID changed.
            set {
                if (value != _TIMP017GPIO_Exp.ID) {
                    UInt32 id = value;
                    // Values above the maximum are clamped, not rejected. For example, 0xFFFFFFFF
                    // becomes 0xFFFFFF00, which IsValidID accepts, so it is stored.
                    if (id > 0xFFFFFF00) {
                        id = 0xFFFFFF00;
                    }
                    if (id < 0) {
                        id = 0;
                    }
                    if (IsValidID(id))
                        _TIMP017GPIO_Exp.ID = id;
                }
                if (_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }

        public String RmrLabel {
            get {
                return _TIMP017GPIO_Exp.RmrLabel;
            }
            // Null or a string longer than 255 characters is dropped without error and the old
            // label stays. For example, a 300-character value leaves RmrLabel as it was, yet the
            // event still fires.
            set {
                if (value != _TIMP017GPIO_Exp.RmrLabel) {
                    String rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP017GPIO_Exp.RmrLabel = rmrlabel;
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public String RmrType {
            get {
                return _TIMP017GPIO_Exp.RmrType;
            }
            // Same rule as RmrLabel: null or more than 255 characters keeps the previous value,
            // and the event is raised anyway.
            set {
                if (value != _TIMP017GPIO_Exp.RmrType) {
                    String rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                        _TIMP017GPIO_Exp.RmrType = rmrtype;
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        public CTIMP017GPIO_ExpLEVEL TIMP017GPIO_ExpLEVEL {
            get {
                return _TIMP017GPIO_ExpLEVEL;
            }
            // The child setters store the reference with no null check and no event. A null child
            // makes SetDefaultValues, Equals, GetEPAConfigString and SetSendNotification throw
            // NullReferenceException.
            set {
                _TIMP017GPIO_ExpLEVEL = value;
            }
        }
        public CTIMP017GPIO_ExpSERIAL_PORT TIMP017GPIO_ExpSERIAL_PORT {
            get {
                return _TIMP017GPIO_ExpSERIAL_PORT;
            }
            set {
                _TIMP017GPIO_ExpSERIAL_PORT = value;
            }
        }
        public CTIMP017GPIO_ExpUNIT TIMP017GPIO_ExpUNIT {
            get {
                return _TIMP017GPIO_ExpUNIT;
            }
            set {
                _TIMP017GPIO_ExpUNIT = value;
            }
        }
        public CTIMP017GPIO_ExpLOCATE TIMP017GPIO_ExpLOCATE {
            get {
                return _TIMP017GPIO_ExpLOCATE;
            }
            set {
                _TIMP017GPIO_ExpLOCATE = value;
            }
        }
        public CTIMP017GPIO_ExpVERSION TIMP017GPIO_ExpVERSION {
            get {
                return _TIMP017GPIO_ExpVERSION;
            }
            set {
                _TIMP017GPIO_ExpVERSION = value;
            }
        }
        public CTIMP017GPIO_ExpEXP TIMP017GPIO_ExpEXP {
            get {
                return _TIMP017GPIO_ExpEXP;
            }
            set {
                _TIMP017GPIO_ExpEXP = value;
            }
        }

        /// <summary>
        /// The parent's ParameterNumber and MaxParameterSize values are all 0, which is why
        /// GetEPAPayloadLength reports "0" for this class.
        /// </summary>
        static public UInt32 ID_ParameterNumber {
            get {
                return 0;
            }
        }
        static public UInt32 ID_MaxParameterSize {
            get {
                return 0;
            }
        }
        static public UInt32 ID_PropertyID {
            get {
                return 0x1568;
            }
        }
        static public UInt32 RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }
        static public UInt32 RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }
        static public UInt32 RmrLabel_PropertyID {
            get {
                return 0x00010002;
            }
        }
        static public UInt32 RmrType_ParameterNumber {
            get {
                return 0;
            }
        }
        static public UInt32 RmrType_MaxParameterSize {
            get {
                return 0;
            }
        }
        static public UInt32 RmrType_PropertyID {
            get {
                return 0x00010003;
            }
        }

        /// <summary>
        /// Each child is reset before its ID is set to 1. The EXP child's own SetDefaultValues sets
        /// its ID to 0, so reversing this order would leave it at 0.
        /// </summary>
        public virtual void SetDefaultValues() {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP017GPIO_ExpLEVEL.SetDefaultValues();
            TIMP017GPIO_ExpLEVEL.ID = 1;
            TIMP017GPIO_ExpSERIAL_PORT.SetDefaultValues();
            TIMP017GPIO_ExpSERIAL_PORT.ID = 1;
            TIMP017GPIO_ExpUNIT.SetDefaultValues();
            TIMP017GPIO_ExpUNIT.ID = 1;
            TIMP017GPIO_ExpLOCATE.SetDefaultValues();
            TIMP017GPIO_ExpLOCATE.ID = 1;
            TIMP017GPIO_ExpVERSION.SetDefaultValues();
            TIMP017GPIO_ExpVERSION.ID = 1;
            TIMP017GPIO_ExpEXP.SetDefaultValues();
            TIMP017GPIO_ExpEXP.ID = 1;
        }

        /// <summary>
        /// Scalars are copied through the setters, so clamping, validation and events apply. Each
        /// child is replaced by a new copy rather than shared with the source. Handlers attached to
        /// the old child objects do not move across, and a new EXP child starts with notifications
        /// on, even after an earlier SetSendNotification(false).
        /// </summary>
        public void SetValues(CTIMP017GPIO_Exp timp017gpio_exp) {
            ID = timp017gpio_exp.ID;
            RmrLabel = timp017gpio_exp.RmrLabel;
            RmrType = timp017gpio_exp.RmrType;
            TIMP017GPIO_ExpLEVEL = new CTIMP017GPIO_ExpLEVEL(timp017gpio_exp.TIMP017GPIO_ExpLEVEL);
            TIMP017GPIO_ExpSERIAL_PORT = new CTIMP017GPIO_ExpSERIAL_PORT(timp017gpio_exp.TIMP017GPIO_ExpSERIAL_PORT);
            TIMP017GPIO_ExpUNIT = new CTIMP017GPIO_ExpUNIT(timp017gpio_exp.TIMP017GPIO_ExpUNIT);
            TIMP017GPIO_ExpLOCATE = new CTIMP017GPIO_ExpLOCATE(timp017gpio_exp.TIMP017GPIO_ExpLOCATE);
            TIMP017GPIO_ExpVERSION = new CTIMP017GPIO_ExpVERSION(timp017gpio_exp.TIMP017GPIO_ExpVERSION);
            TIMP017GPIO_ExpEXP = new CTIMP017GPIO_ExpEXP(timp017gpio_exp.TIMP017GPIO_ExpEXP);
        }

        /// <summary>
        /// Returns false for null or any other type. Strings compare by value, then each child's
        /// Equals runs in order, and &amp;&amp; stops at the first mismatch.
        /// </summary>
        public override bool Equals(object other) {
            bool retval = other is CTIMP017GPIO_Exp;
            if (retval == true) {
                retval = retval && (_TIMP017GPIO_Exp.ID == ((CTIMP017GPIO_Exp)other)._TIMP017GPIO_Exp.ID);
                retval = retval && (_TIMP017GPIO_Exp.RmrLabel == ((CTIMP017GPIO_Exp)other)._TIMP017GPIO_Exp.RmrLabel);
                retval = retval && (_TIMP017GPIO_Exp.RmrType == ((CTIMP017GPIO_Exp)other)._TIMP017GPIO_Exp.RmrType);
                retval = retval && (_TIMP017GPIO_ExpLEVEL.Equals(((CTIMP017GPIO_Exp)other)._TIMP017GPIO_ExpLEVEL));
                retval = retval && (_TIMP017GPIO_ExpSERIAL_PORT.Equals(((CTIMP017GPIO_Exp)other)._TIMP017GPIO_ExpSERIAL_PORT));
                retval = retval && (_TIMP017GPIO_ExpUNIT.Equals(((CTIMP017GPIO_Exp)other)._TIMP017GPIO_ExpUNIT));
                retval = retval && (_TIMP017GPIO_ExpLOCATE.Equals(((CTIMP017GPIO_Exp)other)._TIMP017GPIO_ExpLOCATE));
                retval = retval && (_TIMP017GPIO_ExpVERSION.Equals(((CTIMP017GPIO_Exp)other)._TIMP017GPIO_ExpVERSION));
                retval = retval && (_TIMP017GPIO_ExpEXP.Equals(((CTIMP017GPIO_Exp)other)._TIMP017GPIO_ExpEXP));
            }
            return retval;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true when any one of the three checks passes, not only when all of them pass.
        /// </summary>
        public virtual bool IsValid() {
            return (
                IsValidID(_TIMP017GPIO_Exp.ID) ||
                IsValidRmrLabel(_TIMP017GPIO_Exp.RmrLabel) ||
                IsValidRmrType(_TIMP017GPIO_Exp.RmrType) );
        }

        /// <summary>
        /// With ID 4 the prefix is "35,4,". The same prefix goes to this object's overload and then
        /// to the six children in declaration order, each receiving configString by reference, so
        /// anything they add follows that order.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string ecppath = String.Format("{0},{1},", (UInt16)35, ID);
            GetEPAConfigString(ecppath, ref configString);
            _TIMP017GPIO_ExpLEVEL.GetEPAConfigString(ecppath, ref configString);
            _TIMP017GPIO_ExpSERIAL_PORT.GetEPAConfigString(ecppath, ref configString);
            _TIMP017GPIO_ExpUNIT.GetEPAConfigString(ecppath, ref configString);
            _TIMP017GPIO_ExpLOCATE.GetEPAConfigString(ecppath, ref configString);
            _TIMP017GPIO_ExpVERSION.GetEPAConfigString(ecppath, ref configString);
            _TIMP017GPIO_ExpEXP.GetEPAConfigString(ecppath, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
        }

        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Overwrites configString instead of appending and leaves no trailing comma, so ID 4
            // gives "35,4".
            configString = String.Format("{0},{1}", (UInt16)35, ID);
        }

        /// <summary>
        /// macrostring is cleared first. The path is built as prefix, sub-block and parameter, so
        /// prefix "P" with 3 and 2 gives "P,3,2,". That path becomes the selected child's prefix,
        /// and the same numbers are passed along with it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            macrostring = string.Empty;

            string ecppath = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Sub-block 1 selects LEVEL, 2 SERIAL_PORT, 3 UNIT, 4 LOCATE, 5 VERSION and 6 EXP; any
            // other number leaves macrostring empty.
            switch (subBlockNumber) {
                case 1: {
                        _TIMP017GPIO_ExpLEVEL.GetEPAMacroString(ecppath, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;
                case 2: {
                        _TIMP017GPIO_ExpSERIAL_PORT.GetEPAMacroString(ecppath, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;
                case 3: {
                        _TIMP017GPIO_ExpUNIT.GetEPAMacroString(ecppath, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;
                case 4: {
                        _TIMP017GPIO_ExpLOCATE.GetEPAMacroString(ecppath, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;
                case 5: {
                        _TIMP017GPIO_ExpVERSION.GetEPAMacroString(ecppath, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;
                case 6: {
                        _TIMP017GPIO_ExpEXP.GetEPAMacroString(ecppath, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;

            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // Only ID_MaxParameterSize counts here; it is 0, so the result is "0".
            UInt32 pllength = ID_MaxParameterSize ;
            payloadLength = String.Format("{0}", pllength);
        }

        public virtual void GetEPACommandPayload(ref string payload) {
        }

        public virtual void SetEPACommandPayload(string payload) {
        }

        /// <summary>
        /// Passes the flag to all six children, so the parent and its children agree until a child
        /// is replaced through its setter or SetValues.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            _SendNotification = send;
            _TIMP017GPIO_ExpLEVEL.SetSendNotification(send);
            _TIMP017GPIO_ExpSERIAL_PORT.SetSendNotification(send);
            _TIMP017GPIO_ExpUNIT.SetSendNotification(send);
            _TIMP017GPIO_ExpLOCATE.SetSendNotification(send);
            _TIMP017GPIO_ExpVERSION.SetSendNotification(send);
            _TIMP017GPIO_ExpEXP.SetSendNotification(send);
        }

        /* Validate ID*/
        protected bool IsValidID(UInt32 id) {
            // Accepts any id up to 0xFFFFFF00 inclusive. The ID setter clamps first, so a stored
            // ID passes this check.
            bool isValid = true;
            if (id < 0 || id > 0xFFFFFF00) {
                isValid = false;
            }
            else if ((id - (0 % 1)) % 1 != 0 && id != 0xFFFFFF00) {
                isValid = false;
            }
            return isValid;
        }
        /* Validate RmrLabel*/
        protected bool IsValidRmrLabel(String rmrlabel) {
            // Null or more than 255 characters is invalid; the empty string is accepted and is the
            // default.
            bool isValid = true;
            if (rmrlabel == null || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) {
                isValid = false;
            }
            return isValid;
        }
        /* Validate RmrType*/
        protected bool IsValidRmrType(String rmrtype) {
            // Uses the same 255-character limit as RmrLabel; the empty string is valid.
            bool isValid = true;
            if (rmrtype == null || (rmrtype.Length < 0) || (rmrtype.Length > 255)) {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// These helpers compare this object's child with the argument using the child's own
        /// Equals, so null or a different type gives false for the EXP child.
        /// </summary>
        public bool TIMP017GPIO_ExpLEVELEquals(CTIMP017GPIO_ExpLEVEL other) {
            return _TIMP017GPIO_ExpLEVEL.Equals(other);
        }
        public bool TIMP017GPIO_ExpSERIAL_PORTEquals(CTIMP017GPIO_ExpSERIAL_PORT other) {
            return _TIMP017GPIO_ExpSERIAL_PORT.Equals(other);
        }
        public bool TIMP017GPIO_ExpUNITEquals(CTIMP017GPIO_ExpUNIT other) {
            return _TIMP017GPIO_ExpUNIT.Equals(other);
        }
        public bool TIMP017GPIO_ExpLOCATEEquals(CTIMP017GPIO_ExpLOCATE other) {
            return _TIMP017GPIO_ExpLOCATE.Equals(other);
        }
        public bool TIMP017GPIO_ExpVERSIONEquals(CTIMP017GPIO_ExpVERSION other) {
            return _TIMP017GPIO_ExpVERSION.Equals(other);
        }
        public bool TIMP017GPIO_ExpEXPEquals(CTIMP017GPIO_ExpEXP other) {
            return _TIMP017GPIO_ExpEXP.Equals(other);
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Both a subscriber and the flag are needed. The setters also check the flag, so turning
        /// it off silences every event from this object.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    } // end CTIMP017GPIO_Exp
    /// <summary>
    /// Holds a serial string of at most 32 characters, a 0/1 byte, an ID, RmrLabel and RmrType. It
    /// writes the first two into a 32-plus-3 fixed-width payload and parses them back.
    /// </summary>
    public class CTIMP017GPIO_ExpEXP : INotifyPropertyChanged {

        /// <summary>
        /// Backing storage for all five properties. Equals and IsValid read it directly, while
        /// public writes go through the validating setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017GPIO_ExpEXP {
            public string TIMP017GPIO_ExpEXP_EXP_SN;
            public byte TIMP017GPIO_ExpEXP_EXP_DISABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP017GPIO_ExpEXP _TIMP017GPIO_ExpEXP;

        protected List<XElement> _UnknownNodes = new List< XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty before SetDefaultValues so that no field is null; the
        /// setters' equality checks then treat "" as unchanged.
        /// </summary>
        public CTIMP017GPIO_ExpEXP() {
            _TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_SN = String.Empty;
            _TIMP017GPIO_ExpEXP.RmrLabel = String.Empty;
            _TIMP017GPIO_ExpEXP.RmrType = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() sets the defaults first, and then SetValues copies the source through the
        /// setters; the source's notification flag is not copied.
        /// </summary>
        public CTIMP017GPIO_ExpEXP(CTIMP017GPIO_ExpEXP timp017gpio_expexp)
            : this() {
            SetValues(timp017gpio_expexp);
        }

        ~CTIMP017GPIO_ExpEXP() {
        }

        public String TIMP017GPIO_ExpEXP_EXP_SN {
            get {
                return _TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_SN;
            }
            // Null or more than 32 characters is dropped and the old value kept. That cap ensures
            // PadRight in GetEPACommandPayload yields exactly 32 characters.
            set {
                if (value != _TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_SN) {
                    String timp017gpio_expexp_exp_sn = value;
                    if (IsValidTIMP017GPIO_ExpEXP_EXP_SN(timp017gpio_expexp_exp_sn))
                        _TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_SN = timp017gpio_expexp_exp_sn;
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP017GPIO_ExpEXP_EXP_SN");
                }
            }
        }
        public byte TIMP017GPIO_ExpEXP_EXP_DISABLE {
            get {
                return _TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_DISABLE;
            }
            set {
                if (value != _TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_DISABLE) {
                    byte timp017gpio_expexp_exp_disable = value;
                    // Anything above 1 is clamped to 1, not rejected. For example, 7 is stored as
                    // 1, so the stored flag is 0 or 1.
                    if (timp017gpio_expexp_exp_disable > 1) {
                        timp017gpio_expexp_exp_disable = 1;
                    }
                    if (timp017gpio_expexp_exp_disable < 0) {
                        timp017gpio_expexp_exp_disable = 0;
                    }
                    if (IsValidTIMP017GPIO_ExpEXP_EXP_DISABLE(timp017gpio_expexp_exp_disable))
                        _TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_DISABLE = timp017gpio_expexp_exp_disable;
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP017GPIO_ExpEXP_EXP_DISABLE");
                }
            }
        }
        public UInt32 ID {
            get {
                return _TIMP017GPIO_ExpEXP.ID;
            }
            set {
                // Same clamp as the parent: values above 0xFFFFFF00 are stored as 0xFFFFFF00, and
                // the event fires even when nothing changed.
                if (value != _TIMP017GPIO_ExpEXP.ID) {
                    UInt32 id = value;
                    if (id > 0xFFFFFF00) {
                        id = 0xFFFFFF00;
                    }
                    if (id < 0) {
                        id = 0;
                    }
                    if (IsValidID(id))
                        _TIMP017GPIO_ExpEXP.ID = id;
                }
                if (_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }
        public String RmrLabel {
            get {
                return _TIMP017GPIO_ExpEXP.RmrLabel;
            }
            set {
                // Null or more than 255 characters keeps the old label; the event is raised
                // regardless.
                if (value != _TIMP017GPIO_ExpEXP.RmrLabel) {
                    String rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP017GPIO_ExpEXP.RmrLabel = rmrlabel;
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public String RmrType {
            get {
                return _TIMP017GPIO_ExpEXP.RmrType;
            }
            set {
                if (value != _TIMP017GPIO_ExpEXP.RmrType) {
                    String rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                        _TIMP017GPIO_ExpEXP.RmrType = rmrtype;
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// The serial string is parameter 1 with width 32 and the flag is parameter 2 with width 3.
        /// These widths give GetEPAPayloadLength its total and set the offsets that the payload
        /// methods read and write.
        /// </summary>
        static public UInt32 TIMP017GPIO_ExpEXP_EXP_SN_ParameterNumber {
            get {
                return 1;
            }
        }
        static public UInt32 TIMP017GPIO_ExpEXP_EXP_SN_MaxParameterSize {
            get {
                return 32;
            }
        }
        static public UInt32 TIMP017GPIO_ExpEXP_EXP_SN_PropertyID {
            get {
                return 0x00000A2E;
            }
        }
        static public UInt32 TIMP017GPIO_ExpEXP_EXP_DISABLE_ParameterNumber {
            get {
                return 2;
            }
        }
        static public UInt32 TIMP017GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize {
            get {
                return 3;
            }
        }
        static public UInt32 TIMP017GPIO_ExpEXP_EXP_DISABLE_PropertyID {
            get {
                return 0x00000A2F;
            }
        }
        static public UInt32 ID_ParameterNumber {
            get {
                return 0;
            }
        }
        static public UInt32 ID_MaxParameterSize {
            get {
                return 0;
            }
        }
        static public UInt32 ID_PropertyID {
            get {
                return 0x1568;
            }
        }
        static public UInt32 RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }
        static public UInt32 RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }
        static public UInt32 RmrLabel_PropertyID {
            get {
                return 0x00010002;
            }
        }
        static public UInt32 RmrType_ParameterNumber {
            get {
                return 0;
            }
        }
        static public UInt32 RmrType_MaxParameterSize {
            get {
                return 0;
            }
        }
        static public UInt32 RmrType_PropertyID {
            get {
                return 0x00010003;
            }
        }

        /// <summary>
        /// ID is reset to 0 here, which is why the parent sets this child's ID to 1 after calling
        /// it.
        /// </summary>
        public virtual void SetDefaultValues() {
            TIMP017GPIO_ExpEXP_EXP_SN = "";
            TIMP017GPIO_ExpEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the setters, so a source value is clamped and validated again; a null
        /// source throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP017GPIO_ExpEXP timp017gpio_expexp) {
            TIMP017GPIO_ExpEXP_EXP_SN = timp017gpio_expexp.TIMP017GPIO_ExpEXP_EXP_SN;
            TIMP017GPIO_ExpEXP_EXP_DISABLE = timp017gpio_expexp.TIMP017GPIO_ExpEXP_EXP_DISABLE;
            ID = timp017gpio_expexp.ID;
            RmrLabel = timp017gpio_expexp.RmrLabel;
            RmrType = timp017gpio_expexp.RmrType;
        }

        /// <summary>
        /// Compares all five stored fields by value; null or another type gives false.
        /// </summary>
        public override bool Equals(object other) {
            bool retval = other is CTIMP017GPIO_ExpEXP;
            if (retval == true) {
                retval = retval && (_TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_SN == ((CTIMP017GPIO_ExpEXP)other)._TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_SN);
                retval = retval && (_TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_DISABLE == ((CTIMP017GPIO_ExpEXP)other)._TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_DISABLE);
                retval = retval && (_TIMP017GPIO_ExpEXP.ID == ((CTIMP017GPIO_ExpEXP)other)._TIMP017GPIO_ExpEXP.ID);
                retval = retval && (_TIMP017GPIO_ExpEXP.RmrLabel == ((CTIMP017GPIO_ExpEXP)other)._TIMP017GPIO_ExpEXP.RmrLabel);
                retval = retval && (_TIMP017GPIO_ExpEXP.RmrType == ((CTIMP017GPIO_ExpEXP)other)._TIMP017GPIO_ExpEXP.RmrType);
            }
            return retval;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// True when any one of the five checks passes.
        /// </summary>
        public virtual bool IsValid() {
            return (
                IsValidTIMP017GPIO_ExpEXP_EXP_SN(_TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_SN) ||
                IsValidTIMP017GPIO_ExpEXP_EXP_DISABLE(_TIMP017GPIO_ExpEXP.TIMP017GPIO_ExpEXP_EXP_DISABLE) ||
                IsValidID(_TIMP017GPIO_ExpEXP.ID) ||
                IsValidRmrLabel(_TIMP017GPIO_ExpEXP.RmrLabel) ||
                IsValidRmrType(_TIMP017GPIO_ExpEXP.RmrType) );
        }

        public virtual void GetEPAConfigString(ref string configString) {
            // ID 1 gives the prefix "6,1,", which goes to the two-argument overload.
            string ecppath = String.Format("{0},{1},", (UInt16)6, ID);
            GetEPAConfigString(ecppath, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
        }

        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Overwrites configString with no trailing comma: ID 1 gives "6,1".
            configString = String.Format("{0},{1}", (UInt16)6, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            // Cleared first so that the caller never gets a string left from an earlier call.
            macrostring = string.Empty;

            string ecppath = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber) {
                case 6: {
                        switch (parameterNumber) {
                            case 1: {
                                } break;
                            case 2: {
                                } break;
                        }
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // 32 + 3 + 0 = 35, so the result is "35", the combined widths of the two serialized
            // fields.
            UInt32 pllength = TIMP017GPIO_ExpEXP_EXP_SN_MaxParameterSize + TIMP017GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize+ ID_MaxParameterSize;
            payloadLength = String.Format("{0}", pllength);
        }

        public virtual void GetEPACommandPayload(ref string payload) {
            // Appends rather than replaces, so a caller can chain blocks into one payload. The
            // serial string is right-padded with '\0' to 32 characters, so "AB" becomes "AB"
            // followed by 30 NUL characters.
            payload += TIMP017GPIO_ExpEXP_EXP_SN.PadRight((int)TIMP017GPIO_ExpEXP_EXP_SN_MaxParameterSize, '\0');
            // Passes the flag, the width 3 and the flag's decimal digit count to
            // C1Packet.ConvertNumberToString; for a flag of 1 that count is 1.
            payload += C1Packet.ConvertNumberToString (TIMP017GPIO_ExpEXP_EXP_DISABLE, TIMP017GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP017GPIO_ExpEXP_EXP_DISABLE.ToString().Length);
            }

        public virtual void SetEPACommandPayload(string payload) {
            int position = 0;
            // Fields must be read in the order GetEPACommandPayload writes them. A payload shorter
            // than 32 characters makes Substring throw ArgumentOutOfRangeException. Trimming '\0'
            // removes the padding, and the result then passes through the setter's 32-character
            // check.
            TIMP017GPIO_ExpEXP_EXP_SN = payload.Substring (position, 32 ).Trim('\0');
            position += 32;
            // position is 32 here and is passed by reference with width 3. The number is converted
            // to byte and goes through the setter, so a value above 1 is stored as 1.
            TIMP017GPIO_ExpEXP_EXP_DISABLE = Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref position, TIMP017GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true) {
            // Only this object's flag changes; the parent is what passes the flag down to this
            // child.
            _SendNotification = send;
        }

        /* Validate TIMP017GPIO_ExpEXP_EXP_SN*/
        protected bool IsValidTIMP017GPIO_ExpEXP_EXP_SN(String timp017gpio_expexp_exp_sn) {
             // Null or more than 32 characters is invalid; the empty string is accepted.
             bool isValid = true;
             if (timp017gpio_expexp_exp_sn == null || (timp017gpio_expexp_exp_sn.Length < 0) || (timp017gpio_expexp_exp_sn.Length > 32)) {
                 isValid = false;
             }
             return isValid;
        }
        /* Validate TIMP017GPIO_ExpEXP_EXP_DISABLE*/
        protected bool IsValidTIMP017GPIO_ExpEXP_EXP_DISABLE(byte timp017gpio_expexp_exp_disable) {
            // Only 0 and 1 pass; the setter clamps before calling this, so its stored value
            // passes.
            bool isValid = true;
            if (timp017gpio_expexp_exp_disable < 0 || timp017gpio_expexp_exp_disable > 1) {
                isValid = false;
            }
            else if ((timp017gpio_expexp_exp_disable - (0 % 1)) % 1 != 0 &&timp017gpio_expexp_exp_disable  != 1) {
                isValid = false;
            }
            return isValid;
        }
        /* Validate ID*/
        protected bool IsValidID(UInt32 id) {
            // Accepts ids from 0 through 0xFFFFFF00, matching the setter's clamp.
            bool isValid = true;
            if (id < 0 || id > 0xFFFFFF00) {
                isValid = false;
            }
            else if ((id - (0 % 1)) % 1 != 0 && id != 0xFFFFFF00) {
                isValid = false;
            }
            return isValid;
        }
        /* Validate RmrLabel*/
        protected bool IsValidRmrLabel(String rmrlabel) {
            // Null or more than 255 characters is invalid; the empty string passes.
            bool isValid = true;
            if (rmrlabel == null || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) {
                isValid = false;
            }
            return isValid;
        }
        /* Validate RmrType*/
        protected bool IsValidRmrType(String rmrtype) {
            // Same 255-character limit as RmrLabel.
            bool isValid = true;
            if (rmrtype == null || (rmrtype.Length < 0) || (rmrtype.Length > 255)) {
                isValid = false;
            }
            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on;
        /// SetSendNotification(false) silences this object.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    } // end CTIMP017GPIO_ExpEXP
} // end EPATimpProtocol_V8
