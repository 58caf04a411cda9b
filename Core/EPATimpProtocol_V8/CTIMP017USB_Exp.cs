/*
 * Holds one configuration block made of an ID, two text fields and six child blocks, and turns it
 * into comma-separated strings for the EPA methods. The scalar values sit in a private struct and
 * are written through property setters that clamp and validate, so rejected input leaves the old
 * value in place. Construction resets everything to defaults and gives each child ID 1, and
 * copying replaces every child with a fresh copy. Config output builds a "34,<ID>," prefix and
 * hands it, together with the shared output string, to each child in a fixed order. Macro requests
 * go to one child chosen by sub-block number, and the notification flag set here is pushed down to
 * all six children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    public class CTIMP017USB_Exp : INotifyPropertyChanged
    {
        #region | Attributes |
        /// <summary>
        /// Packs the three scalar values. After the constructor has put empty strings in, only the
        /// property setters write it, so the setters' checks hold for whatever it contains.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017USB_Exp {
            internal uint ID;
            internal string RmrLabel;
            internal string RmrType;
        }
        
        private STIMP017USB_Exp _TIMP017USB_Exp;
        
        /// <summary>
        /// Each child block is created here and then reset by SetDefaultValues. SetValues and the
        /// child property setters replace the instance rather than editing it.
        /// </summary>
        private CTIMP017USB_ExpLEVEL _TIMP017USB_ExpLEVEL = new CTIMP017USB_ExpLEVEL();
        
        private CTIMP017USB_ExpSERIAL_PORT _TIMP017USB_ExpSERIAL_PORT = new CTIMP017USB_ExpSERIAL_PORT();
        
        private CTIMP017USB_ExpUNIT _TIMP017USB_ExpUNIT = new CTIMP017USB_ExpUNIT();
        
        private CTIMP017USB_ExpLOCATE _TIMP017USB_ExpLOCATE = new CTIMP017USB_ExpLOCATE();
        
        private CTIMP017USB_ExpVERSION _TIMP017USB_ExpVERSION = new CTIMP017USB_ExpVERSION();
        
        private CTIMP017USB_ExpEXP _TIMP017USB_ExpEXP = new CTIMP017USB_ExpEXP();

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion
        
        public CTIMP017USB_Exp()
        {
            // The strings are set to empty before SetDefaultValues runs so they are never null,
            // which GetHashCode relies on when it calls GetHashCode on them.
            this._TIMP017USB_Exp.RmrLabel = string.Empty;
            this._TIMP017USB_Exp.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body.
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// The chained this() first resets everything to defaults, then SetValues overwrites it
        /// from the source; a null source makes SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP017USB_Exp(CTIMP017USB_Exp timp017usb_exp) : 
                this()
        {
            this.SetValues(timp017usb_exp);
        }
        
        ~CTIMP017USB_Exp()
        {
        }
        
        #region | Properties |
        public uint ID {
            get {
                return this._TIMP017USB_Exp.ID;
            }
            // Values above 4294967040 are clamped to that ceiling, e.g. 4294967295 is stored as
            // 4294967040. PropertyChanged is raised whenever notifications are on, even when the
            // value was unchanged.
            set {
                if ((value != this._TIMP017USB_Exp.ID)) {
                    uint normalized = value;
                    if ((normalized > 4294967040u)) {
                        normalized = 4294967040u;
                    }
                    if ((normalized < 0u)) {
                        normalized = 0u;
                    }
                    if (this.IsValidID(normalized)) {
                        this._TIMP017USB_Exp.ID = normalized;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel {
            get {
                return this._TIMP017USB_Exp.RmrLabel;
            }
            // A null value or one longer than 255 characters fails IsValidRmrLabel and is dropped
            // silently, keeping the old text, yet the notification below still fires.
            set {
                if ((value != this._TIMP017USB_Exp.RmrLabel)) {
                    string normalized = value;
                    if (this.IsValidRmrLabel(normalized)) {
                        this._TIMP017USB_Exp.RmrLabel = normalized;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        public string RmrType {
            get {
                return this._TIMP017USB_Exp.RmrType;
            }
            // Same rule as RmrLabel: null or more than 255 characters is ignored and the old text
            // kept.
            set {
                if ((value != this._TIMP017USB_Exp.RmrType)) {
                    string normalized = value;
                    if (this.IsValidRmrType(normalized)) {
                        this._TIMP017USB_Exp.RmrType = normalized;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// <summary>
        /// The child setters store the given reference as is, with no null check and no copy, so
        /// the caller and this object then share that child.
        /// </summary>
        public CTIMP017USB_ExpLEVEL TIMP017USB_ExpLEVEL {
            get {
                return this._TIMP017USB_ExpLEVEL;
            }
            set {
                this._TIMP017USB_ExpLEVEL = value;
            }
        }
        
        public CTIMP017USB_ExpSERIAL_PORT TIMP017USB_ExpSERIAL_PORT {
            get {
                return this._TIMP017USB_ExpSERIAL_PORT;
            }
            set {
                this._TIMP017USB_ExpSERIAL_PORT = value;
            }
        }
        
        public CTIMP017USB_ExpUNIT TIMP017USB_ExpUNIT {
            get {
                return this._TIMP017USB_ExpUNIT;
            }
            set {
                this._TIMP017USB_ExpUNIT = value;
            }
        }
        
        public CTIMP017USB_ExpLOCATE TIMP017USB_ExpLOCATE {
            get {
                return this._TIMP017USB_ExpLOCATE;
            }
            set {
                this._TIMP017USB_ExpLOCATE = value;
            }
        }
        
        public CTIMP017USB_ExpVERSION TIMP017USB_ExpVERSION {
            get {
                return this._TIMP017USB_ExpVERSION;
            }
            set {
                this._TIMP017USB_ExpVERSION = value;
            }
        }
        
        public CTIMP017USB_ExpEXP TIMP017USB_ExpEXP {
            get {
                return this._TIMP017USB_ExpEXP;
            }
            set {
                this._TIMP017USB_ExpEXP = value;
            }
        }
        #endregion
        
        #region | Constant fields |
        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 and maximum size 0, so none of
        /// them takes space in the payload; GetEPAPayloadLength reports ID_MaxParameterSize, which
        /// makes this block's length 0.
        /// </summary>
        public static uint ID_ParameterNumber {
            get {
                return 0u;
            }
        }
        
        public static uint ID_MaxParameterSize {
            get {
                return 0u;
            }
        }
        
        public static uint ID_PropertyID {
            get {
                return 0x1568;
            }
        }
        
        public static uint RmrLabel_ParameterNumber {
            get {
                return 0u;
            }
        }
        
        public static uint RmrLabel_MaxParameterSize {
            get {
                return 0u;
            }
        }
        
        public static uint RmrLabel_PropertyID {
            get {
                return 0x10002u;
            }
        }
        
        public static uint RmrType_ParameterNumber {
            get {
                return 0u;
            }
        }
        
        public static uint RmrType_MaxParameterSize {
            get {
                return 0u;
            }
        }
        
        public static uint RmrType_PropertyID {
            get {
                return 0x10003u;
            }
        }
        #endregion
        
        #region | Methods |
        /// <summary>
        /// Resets the own values through the setters, which may raise notifications, then resets
        /// each child and sets its ID to 1, overriding whatever ID the child's own defaults gave
        /// it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = 0u;
            this.RmrLabel = "";
            this.RmrType = "";
            this.TIMP017USB_ExpLEVEL.SetDefaultValues();
            this.TIMP017USB_ExpLEVEL.ID = 0x1u;
            this.TIMP017USB_ExpSERIAL_PORT.SetDefaultValues();
            this.TIMP017USB_ExpSERIAL_PORT.ID = 0x1u;
            this.TIMP017USB_ExpUNIT.SetDefaultValues();
            this.TIMP017USB_ExpUNIT.ID = 0x1u;
            this.TIMP017USB_ExpLOCATE.SetDefaultValues();
            this.TIMP017USB_ExpLOCATE.ID = 0x1u;
            this.TIMP017USB_ExpVERSION.SetDefaultValues();
            this.TIMP017USB_ExpVERSION.ID = 0x1u;
            this.TIMP017USB_ExpEXP.SetDefaultValues();
            this.TIMP017USB_ExpEXP.ID = 0x1u;
        }
        
        /// <summary>
        /// Scalars go through the setters, so they are validated and notify. Each child is replaced
        /// by a new copy built from the source's child, so later edits to the source do not reach
        /// this object, and handlers attached to the replaced children stay on the old objects.
        /// </summary>
        public void SetValues(CTIMP017USB_Exp timp017usb_exp)
        {
            this.ID = timp017usb_exp.ID;
            this.RmrLabel = timp017usb_exp.RmrLabel;
            this.RmrType = timp017usb_exp.RmrType;
            this.TIMP017USB_ExpLEVEL = new CTIMP017USB_ExpLEVEL(timp017usb_exp.TIMP017USB_ExpLEVEL);
            this.TIMP017USB_ExpSERIAL_PORT = new CTIMP017USB_ExpSERIAL_PORT(timp017usb_exp.TIMP017USB_ExpSERIAL_PORT);
            this.TIMP017USB_ExpUNIT = new CTIMP017USB_ExpUNIT(timp017usb_exp.TIMP017USB_ExpUNIT);
            this.TIMP017USB_ExpLOCATE = new CTIMP017USB_ExpLOCATE(timp017usb_exp.TIMP017USB_ExpLOCATE);
            this.TIMP017USB_ExpVERSION = new CTIMP017USB_ExpVERSION(timp017usb_exp.TIMP017USB_ExpVERSION);
            this.TIMP017USB_ExpEXP = new CTIMP017USB_ExpEXP(timp017usb_exp.TIMP017USB_ExpEXP);
        }
        
        /// <summary>
        /// Equal only to another CTIMP017USB_Exp whose three scalars match, with the strings
        /// compared ordinally, and whose six children each report Equals true; null or any other
        /// type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((((((((((other is CTIMP017USB_Exp) 
                        && (this._TIMP017USB_Exp.ID == ((CTIMP017USB_Exp)(other))._TIMP017USB_Exp.ID)) 
                        && (this._TIMP017USB_Exp.RmrLabel == ((CTIMP017USB_Exp)(other))._TIMP017USB_Exp.RmrLabel)) 
                        && (this._TIMP017USB_Exp.RmrType == ((CTIMP017USB_Exp)(other))._TIMP017USB_Exp.RmrType)) 
                        && (this._TIMP017USB_ExpLEVEL.Equals(((CTIMP017USB_Exp)(other))._TIMP017USB_ExpLEVEL) == true)) 
                        && (this._TIMP017USB_ExpSERIAL_PORT.Equals(((CTIMP017USB_Exp)(other))._TIMP017USB_ExpSERIAL_PORT) == true)) 
                        && (this._TIMP017USB_ExpUNIT.Equals(((CTIMP017USB_Exp)(other))._TIMP017USB_ExpUNIT) == true)) 
                        && (this._TIMP017USB_ExpLOCATE.Equals(((CTIMP017USB_Exp)(other))._TIMP017USB_ExpLOCATE) == true)) 
                        && (this._TIMP017USB_ExpVERSION.Equals(((CTIMP017USB_Exp)(other))._TIMP017USB_ExpVERSION) == true)) 
                        && (this._TIMP017USB_ExpEXP.Equals(((CTIMP017USB_Exp)(other))._TIMP017USB_ExpEXP) == true)));
        }
        
        /// <summary>
        /// Mixes only ID and the two strings with the factor 31. Children are left out, which still
        /// keeps equal objects at equal hashes because Equals checks these fields as well.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked {
                int hash = this._TIMP017USB_Exp.ID.GetHashCode();
                hash = (hash * 31) + this._TIMP017USB_Exp.RmrLabel.GetHashCode();
                hash = (hash * 31) + this._TIMP017USB_Exp.RmrType.GetHashCode();
                return hash;
            }
        }
        
        /// <summary>
        /// Returns true as soon as any one of the three scalar checks passes, not only when all do;
        /// the children are not consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            return ((this.IsValidID(this._TIMP017USB_Exp.ID) 
                        || this.IsValidRmrLabel(this._TIMP017USB_Exp.RmrLabel)) 
                        || this.IsValidRmrType(this._TIMP017USB_Exp.RmrType));
        }
        
        /// <summary>
        /// Builds the prefix "34,&lt;ID&gt;,", e.g. "34,7," for ID 7, and passes it with the same
        /// configString by reference, first to the own overload and then to the children in the
        /// order LEVEL, SERIAL_PORT, UNIT, LOCATE, VERSION, EXP, which is the order in which each
        /// gets to change configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 34, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017USB_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017USB_ExpSERIAL_PORT.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017USB_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017USB_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017USB_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017USB_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Writes nothing here; it is a virtual hook for a derived class to add this block's own
        /// part under the given prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        
        /// <summary>
        /// Replaces configString outright with "34,&lt;ID&gt;", without the trailing comma that the
        /// full config prefix carries.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 34, this.ID);
        }
        
        /// <summary>
        /// Clears macrostring and extends the prefix with the sub-block and parameter numbers, e.g.
        /// "P", 3, 2 gives "P,3,2,". The result goes to the child numbered 1 to 6, in the same
        /// order as the config output; any other number leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string prefix2 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber) {
                case 1:
                    this._TIMP017USB_ExpLEVEL.GetEPAMacroString(prefix2, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    this._TIMP017USB_ExpSERIAL_PORT.GetEPAMacroString(prefix2, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    this._TIMP017USB_ExpUNIT.GetEPAMacroString(prefix2, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    this._TIMP017USB_ExpLOCATE.GetEPAMacroString(prefix2, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    this._TIMP017USB_ExpVERSION.GetEPAMacroString(prefix2, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    this._TIMP017USB_ExpEXP.GetEPAMacroString(prefix2, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Counts only this block's own ID size, which is 0, so the result is "0"; the children's
        /// payload sizes are not added.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        
        /// <summary>
        /// Leaves payload as it is, since this block has no payload fields of its own.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        
        /// <summary>
        /// Sets the flag here and on the six current children. A child set later through its
        /// property or through SetValues is not given the flag, so call this again after replacing
        /// children.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            this._TIMP017USB_ExpLEVEL.SetSendNotification(send);
            this._TIMP017USB_ExpSERIAL_PORT.SetSendNotification(send);
            this._TIMP017USB_ExpUNIT.SetSendNotification(send);
            this._TIMP017USB_ExpLOCATE.SetSendNotification(send);
            this._TIMP017USB_ExpVERSION.SetSendNotification(send);
            this._TIMP017USB_ExpEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Accepts any value up to 4294967040, the same ceiling the ID setter clamps to, so a
        /// clamped value always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Null fails, and the empty string passes because only lengths above 255 are rejected;
        /// IsValidRmrType below applies the same rule.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region | SubClass Methods |
        /// <summary>
        /// Each of these helpers compares the current child with the given one using the child's
        /// Equals.
        /// </summary>
        public bool TIMP017USB_ExpLEVELEquals(CTIMP017USB_ExpLEVEL other)
        {
            return _TIMP017USB_ExpLEVEL.Equals(other);
        }

        public bool TIMP017USB_ExpSERIAL_PORTEquals(CTIMP017USB_ExpSERIAL_PORT other)
        {
            return _TIMP017USB_ExpSERIAL_PORT.Equals(other);
        }

        public bool TIMP017USB_ExpUNITEquals(CTIMP017USB_ExpUNIT other)
        {
            return _TIMP017USB_ExpUNIT.Equals(other);
        }

        public bool TIMP017USB_ExpLOCATEEquals(CTIMP017USB_ExpLOCATE other)
        {
            return _TIMP017USB_ExpLOCATE.Equals(other);
        }

        public bool TIMP017USB_ExpVERSIONEquals(CTIMP017USB_ExpVERSION other)
        {
            return _TIMP017USB_ExpVERSION.Equals(other);
        }

        public bool TIMP017USB_ExpEXPEquals(CTIMP017USB_ExpEXP other)
        {
            return _TIMP017USB_ExpEXP.Equals(other);
        }
        #endregion
        
        #region | Notifications |
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on; the setters
        /// check the flag as well.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (null != PropertyChanged && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));                
            }
        }

        /// <summary>
        /// Starts on, so notifications flow until SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
    }
}
