/*
 * Holds one leaf block: a serial text of up to 32 characters, a 0/1 disable flag, an ID and two
 * text fields. Its values live in a private struct and change only through setters that clamp or
 * validate, which keep the old value when input is rejected. The command payload is the serial
 * text followed by the disable flag, which is encoded by C1Packet with size 3, and
 * SetEPACommandPayload reads the same two fields back in that order from fixed offsets. Under a
 * CTIMP017USB_Exp parent, that parent supplies the config prefix and routes sub-block 6 here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017USB_ExpEXP : INotifyPropertyChanged
    {
        #region | Attributes |
        /// <summary>
        /// Packs the five values. After construction only the setters write it, so its strings stay
        /// non-null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017USB_ExpEXP {
            internal string TIMP017USB_ExpEXP_EXP_SN;
            internal byte TIMP017USB_ExpEXP_EXP_DISABLE;
            internal uint ID;
            internal string RmrLabel;
            internal string RmrType;
        }
        
        private STIMP017USB_ExpEXP _TIMP017USB_ExpEXP;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion
        
        public CTIMP017USB_ExpEXP()
        {
            // Strings start empty so none is null before SetDefaultValues runs through the
            // setters.
            this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_SN = string.Empty;
            this._TIMP017USB_ExpEXP.RmrLabel = string.Empty;
            this._TIMP017USB_ExpEXP.RmrType = string.Empty;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Resets to defaults through this(), then copies every field from the source through the
        /// setters. The source's notification flag is not copied, so the copy starts with
        /// notifications on.
        /// </summary>
        public CTIMP017USB_ExpEXP(CTIMP017USB_ExpEXP timp017usb_expexp) : 
                this()
        {
            this.SetValues(timp017usb_expexp);
        }
        
        ~CTIMP017USB_ExpEXP()
        {
        }
        
        #region | Properties |
        public string TIMP017USB_ExpEXP_EXP_SN {
            get {
                return this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_SN;
            }
            // A null serial or one longer than 32 characters is ignored and the old serial kept,
            // matching the 32-character slot that SetEPACommandPayload reads; the notification
            // still fires.
            set {
                if ((value != this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_SN)) {
                    string normalized = value;
                    if (this.IsValidTIMP017USB_ExpEXP_EXP_SN(normalized)) {
                        this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_SN = normalized;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP017USB_ExpEXP_EXP_SN");
                }
            }
        }
        
        public byte TIMP017USB_ExpEXP_EXP_DISABLE {
            get {
                return this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_DISABLE;
            }
            // Any value above 1 is clamped, e.g. 5 becomes 1, so only 0 and 1 are ever stored.
            set {
                if ((value != this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_DISABLE)) {
                    byte normalized = value;
                    if ((normalized > 1)) {
                        normalized = 1;
                    }
                    if ((normalized < 0)) {
                        normalized = 0;
                    }
                    if (this.IsValidTIMP017USB_ExpEXP_EXP_DISABLE(normalized)) {
                        this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_DISABLE = normalized;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP017USB_ExpEXP_EXP_DISABLE");
                }
            }
        }
        
        public uint ID {
            get {
                return this._TIMP017USB_ExpEXP.ID;
            }
            // Values above 4294967040 are clamped to that ceiling; a parent CTIMP017USB_Exp sets
            // this to 1 after its defaults.
            set {
                if ((value != this._TIMP017USB_ExpEXP.ID)) {
                    uint normalized = value;
                    if ((normalized > 4294967040u)) {
                        normalized = 4294967040u;
                    }
                    if ((normalized < 0u)) {
                        normalized = 0u;
                    }
                    if (this.IsValidID(normalized)) {
                        this._TIMP017USB_ExpEXP.ID = normalized;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel {
            get {
                return this._TIMP017USB_ExpEXP.RmrLabel;
            }
            // Null or more than 255 characters is ignored here and in RmrType below.
            set {
                if ((value != this._TIMP017USB_ExpEXP.RmrLabel)) {
                    string normalized = value;
                    if (this.IsValidRmrLabel(normalized)) {
                        this._TIMP017USB_ExpEXP.RmrLabel = normalized;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        public string RmrType {
            get {
                return this._TIMP017USB_ExpEXP.RmrType;
            }
            set {
                if ((value != this._TIMP017USB_ExpEXP.RmrType)) {
                    string normalized = value;
                    if (this.IsValidRmrType(normalized)) {
                        this._TIMP017USB_ExpEXP.RmrType = normalized;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion
        
        #region | Constant fields |
        /// <summary>
        /// The serial is parameter 1 with a 32-character slot and the disable flag is parameter 2
        /// with a 3-character slot. ID and the two text fields use parameter 0 and size 0 and take
        /// no payload space.
        /// </summary>
        public static uint TIMP017USB_ExpEXP_EXP_SN_ParameterNumber {
            get {
                return 1u;
            }
        }
        
        public static uint TIMP017USB_ExpEXP_EXP_SN_MaxParameterSize {
            get {
                return 32u;
            }
        }
        
        public static uint TIMP017USB_ExpEXP_EXP_SN_PropertyID {
            get {
                return 0x9DE;
            }
        }
        
        public static uint TIMP017USB_ExpEXP_EXP_DISABLE_ParameterNumber {
            get {
                return 2u;
            }
        }
        
        public static uint TIMP017USB_ExpEXP_EXP_DISABLE_MaxParameterSize {
            get {
                return 3u;
            }
        }
        
        public static uint TIMP017USB_ExpEXP_EXP_DISABLE_PropertyID {
            get {
                return 0x9DF;
            }
        }
        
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
        /// Defaults are an empty serial, flag 0, ID 0 and empty texts; each assignment passes
        /// through a setter and may raise PropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017USB_ExpEXP_EXP_SN = "";
            this.TIMP017USB_ExpEXP_EXP_DISABLE = 0;
            this.ID = 0u;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        
        /// <summary>
        /// Copies all five values through the setters, so the same clamping and validation apply
        /// and one notification is raised per property.
        /// </summary>
        public void SetValues(CTIMP017USB_ExpEXP timp017usb_expexp)
        {
            this.TIMP017USB_ExpEXP_EXP_SN = timp017usb_expexp.TIMP017USB_ExpEXP_EXP_SN;
            this.TIMP017USB_ExpEXP_EXP_DISABLE = timp017usb_expexp.TIMP017USB_ExpEXP_EXP_DISABLE;
            this.ID = timp017usb_expexp.ID;
            this.RmrLabel = timp017usb_expexp.RmrLabel;
            this.RmrType = timp017usb_expexp.RmrType;
        }
        
        /// <summary>
        /// Compares all five values, with the strings compared ordinally; anything that is not a
        /// CTIMP017USB_ExpEXP, including null, is unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((((((other is CTIMP017USB_ExpEXP) 
                        && (this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_SN == ((CTIMP017USB_ExpEXP)(other))._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_SN)) 
                        && (this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_DISABLE == ((CTIMP017USB_ExpEXP)(other))._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_DISABLE)) 
                        && (this._TIMP017USB_ExpEXP.ID == ((CTIMP017USB_ExpEXP)(other))._TIMP017USB_ExpEXP.ID)) 
                        && (this._TIMP017USB_ExpEXP.RmrLabel == ((CTIMP017USB_ExpEXP)(other))._TIMP017USB_ExpEXP.RmrLabel)) 
                        && (this._TIMP017USB_ExpEXP.RmrType == ((CTIMP017USB_ExpEXP)(other))._TIMP017USB_ExpEXP.RmrType)));
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// True when any one of the five checks passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return ((((this.IsValidTIMP017USB_ExpEXP_EXP_SN(this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_SN) 
                        || this.IsValidTIMP017USB_ExpEXP_EXP_DISABLE(this._TIMP017USB_ExpEXP.TIMP017USB_ExpEXP_EXP_DISABLE)) 
                        || this.IsValidID(this._TIMP017USB_ExpEXP.ID)) 
                        || this.IsValidRmrLabel(this._TIMP017USB_ExpEXP.RmrLabel)) 
                        || this.IsValidRmrType(this._TIMP017USB_ExpEXP.RmrType));
        }
        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds "6,<ID>,", e.g. "6,1," after default construction under a parent, and passes
            // it to the overload below. A parent CTIMP017USB_Exp calls that overload directly with
            // its own "34,<ID>," prefix instead.
            string configBeginning = string.Format("{0},{1},", 6, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Writes nothing to configString.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "6,<ID>".
            configString = string.Format("{0},{1}", 6, this.ID);
        }
        
        /// <summary>
        /// Only clears macrostring, so sub-block 6 requests routed here from the parent always come
        /// back empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string prefix2 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;
            // Sums the slot sizes 32 + 3 + 0 = 35 and returns it as the text "35".
            length = ((TIMP017USB_ExpEXP_EXP_SN_MaxParameterSize 
                        + TIMP017USB_ExpEXP_EXP_DISABLE_MaxParameterSize) 
                        + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", length);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the serial text as it stands, then the disable flag through C1Packet with
            // size 3 and the digit count of the flag's text, which is 1 for 0 or 1.
            payload = (payload 
                        + TIMP017USB_ExpEXP_EXP_SN);
            payload = (payload 
                        + C1Packet.ConvertNumberToString(TIMP017USB_ExpEXP_EXP_DISABLE, TIMP017USB_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP017USB_ExpEXP_EXP_DISABLE.ToString().Length));
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Expects at least 32 characters. The first 32 are the serial with NUL characters
            // trimmed from both ends, e.g. "AB" followed by 30 NULs gives "AB"; a shorter payload
            // makes Substring throw ArgumentOutOfRangeException.
            this.TIMP017USB_ExpEXP_EXP_SN = payload.Substring(index, (int)TIMP017USB_ExpEXP_EXP_SN_MaxParameterSize).Trim('\0');
            index += (int)TIMP017USB_ExpEXP_EXP_SN_MaxParameterSize;
            // index is now 32 and is passed by reference, so C1Packet reads the flag from offset
            // 32 with size 3; the result goes through the setter, which clamps anything above 1 to
            // 1.
            this.TIMP017USB_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USB_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }
        
        /// <summary>
        /// Sets only this block's flag, as there are no children to pass it to.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP017USB_ExpEXP_EXP_SN(string timp017usb_expexp_exp_sn)
        {
            bool valid = true;
            if (timp017usb_expexp_exp_sn == null || timp017usb_expexp_exp_sn.Length < 0 || timp017usb_expexp_exp_sn.Length > 32)
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Accepts only 0 and 1; the setter clamps first, so stored values always pass.
        /// </summary>
        protected bool IsValidTIMP017USB_ExpEXP_EXP_DISABLE(byte timp017usb_expexp_exp_disable)
        {
            bool valid = true;
            if (timp017usb_expexp_exp_disable < 0 || timp017usb_expexp_exp_disable > 1)
            {
                valid = false;
            }
            else if (timp017usb_expexp_exp_disable % 1 != 0 && timp017usb_expexp_exp_disable != 1)
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Uses the same 4294967040 ceiling as the ID setter.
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
        /// Null fails, empty passes, and more than 255 characters fails; IsValidRmrType below
        /// applies the same rule.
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

        #region | Notifications |
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (null != PropertyChanged && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));                
            }
        }

        /// <summary>
        /// On by default; turned off only by SetSendNotification(false) on this object or on a
        /// parent that passes the flag down.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
    }
}
