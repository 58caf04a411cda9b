/*
 * Holds one speaker-limiter block (an enable flag, a threshold, an ID and two text tags) and turns
 * it into and out of the EPA text formats. All values live in one private struct. The property
 * setters clamp each value, check it with the matching IsValid method, and then raise
 * PropertyChanged unless notifications were turned off with SetSendNotification. The static
 * ParameterNumber and MaxParameterSize values set which fields go into config strings, macros and
 * packed payloads, and how wide each one is. C1Packet does the packing, and the payload must be
 * read back in the same order it was written: enable first, then threshold.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8 {
    public class CTIMP017SpeakerLIMITER: INotifyPropertyChanged {
        #region Constructors

        public CTIMP017SpeakerLIMITER() {
            // The struct's string fields start as null. These lines make them empty before any
            // setter or comparison runs.
            _TIMP017SpeakerLIMITER.RmrLabel = string.Empty;
            _TIMP017SpeakerLIMITER.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field has a default before it is copied
        /// from the source object. Notifications fire during the copy, because _SendNotification
        /// starts true.
        /// </summary>
        public CTIMP017SpeakerLIMITER(CTIMP017SpeakerLIMITER timp017speakerlimiter): this() {
            SetValues(timp017speakerlimiter);
        }

        ~CTIMP017SpeakerLIMITER() {
        }

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Backing store for every public property. Equals compares these fields directly.
        /// </summary>
        private STIMP017SpeakerLIMITER _TIMP017SpeakerLIMITER;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates both the setters and OnPropertyChanged. SetSendNotification sets it.
        /// </summary>
        protected Boolean _SendNotification = true;

        #endregion Fields

        #region Properties

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017SpeakerLIMITER {
            public byte TIMP017SpeakerLIMITER_LIMITER_ENABLE;
            public decimal TIMP017SpeakerLIMITER_LIMITER_THRESHOLD;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        public byte TIMP017SpeakerLIMITER_LIMITER_ENABLE {
            get {
                return _TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_ENABLE;
            }
            set {
                // A value that is rejected leaves the field unchanged. The notification below
                // still fires whether the value changed, was ignored or was the same.
                if(value != _TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_ENABLE) {
                    byte valueToValidate = value;
                    // Values above 2 clamp to 2 and are stored. For example, setting 5 stores 2.
                    if(valueToValidate > 2)
                        valueToValidate = 2;
                    if(valueToValidate < 0)
                        valueToValidate = 0;
                    if(IsValidTIMP017SpeakerLIMITER_LIMITER_ENABLE(valueToValidate))
                        _TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_ENABLE = valueToValidate;
                }
                if(_SendNotification) OnPropertyChanged("TIMP017SpeakerLIMITER_LIMITER_ENABLE");
            }
        }

        public decimal TIMP017SpeakerLIMITER_LIMITER_THRESHOLD {
            get {
                return _TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_THRESHOLD;
            }
            set {
                // Out-of-range input is clamped first, so 25000 becomes 20000 and -70000 becomes
                // -65000. A clamped value that is not a multiple of 0.5 then fails validation, and
                // the old value stays. For example, 1.25 is rejected.
                if(value != _TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_THRESHOLD) {
                    decimal valueToValidate = value;
                    if(valueToValidate > 20000.000M)
                        valueToValidate = 20000.000M;
                    if(valueToValidate < -65000.000M)
                        valueToValidate = -65000.000M;
                    if(IsValidTIMP017SpeakerLIMITER_LIMITER_THRESHOLD(valueToValidate))
                        _TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_THRESHOLD = valueToValidate;
                }
                if(_SendNotification) OnPropertyChanged("TIMP017SpeakerLIMITER_LIMITER_THRESHOLD");
            }
        }

        public UInt32 ID {
            get {
                return _TIMP017SpeakerLIMITER.ID;
            }
            set {
                if(value != _TIMP017SpeakerLIMITER.ID) {
                    UInt32 valueToValidate = value;
                    // Values above 4294967040 clamp to that limit instead of being rejected.
                    if(valueToValidate > 4294967040)
                        valueToValidate = 4294967040;
                    if(valueToValidate < 0)
                        valueToValidate = 0;
                    if(IsValidID(valueToValidate))
                        _TIMP017SpeakerLIMITER.ID = valueToValidate;
                }
                if(_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel {
            get {
                return _TIMP017SpeakerLIMITER.RmrLabel;
            }
            set {
                if(value != _TIMP017SpeakerLIMITER.RmrLabel) {
                    string valueToValidate = value;
                    // Null or text longer than 255 characters is rejected, and the old label
                    // stays.
                    if(IsValidRmrLabel (valueToValidate))
                        _TIMP017SpeakerLIMITER.RmrLabel = valueToValidate;
                }
                if(_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType {
            get {
                return _TIMP017SpeakerLIMITER.RmrType;
            }
            set {
                if(value != _TIMP017SpeakerLIMITER.RmrType) {
                    string valueToValidate = value;
                    if(IsValidRmrType (valueToValidate))
                        _TIMP017SpeakerLIMITER.RmrType = valueToValidate;
                }
                if(_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion Properties

        #region Functions

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name) {
            // Checks _SendNotification again, so derived classes that call this directly also
            // respect the switch.
            if(PropertyChanged != null && _SendNotification) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #region TIMP017SpeakerLIMITER_LIMITER_ENABLE

        /// <summary>
        /// Parameter numbers 1 and 2 are the second index written after block number 7 in the
        /// config strings. They are also the cases GetEPAMacroString accepts.
        /// </summary>
        public static UInt32 TIMP017SpeakerLIMITER_LIMITER_ENABLE_ParameterNumber {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Sets the field width used by GetEPACommandPayload and SetEPACommandPayload, and counts
        /// toward GetEPAPayloadLength.
        /// </summary>
        public static UInt32 TIMP017SpeakerLIMITER_LIMITER_ENABLE_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static UInt32 TIMP017SpeakerLIMITER_LIMITER_ENABLE_PropertyID {
            get {
                return 610;
            }
        }

        #endregion TIMP017SpeakerLIMITER_LIMITER_ENABLE

        #region TIMP017SpeakerLIMITER_LIMITER_THRESHOLD

        public static UInt32 TIMP017SpeakerLIMITER_LIMITER_THRESHOLD_ParameterNumber {
            get {
                return 2;
            }
        }
        public static UInt32 TIMP017SpeakerLIMITER_LIMITER_THRESHOLD_MaxParameterSize {
            get {
                return 6;
            }
        }
        public static UInt32 TIMP017SpeakerLIMITER_LIMITER_THRESHOLD_PropertyID {
            get {
                return 611;
            }
        }

        #endregion TIMP017SpeakerLIMITER_LIMITER_THRESHOLD

        #region ID

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so none of them is written
        /// into the packed payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber {
            get {
                return 0;
            }
        }
        public static UInt32 ID_MaxParameterSize {
            get {
                return 0;
            }
        }
        public static UInt32 ID_PropertyID {
            get {
                return 5480;
            }
        }

        #endregion ID

        #region RmrLabel

        public static UInt32 RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }
        public static UInt32 RmrLabel_PropertyID {
            get {
                return 65538;
            }
        }

        #endregion RmrLabel

        #region RmrType

        public static UInt32 RmrType_ParameterNumber {
            get {
                return 0;
            }
        }
        public static UInt32 RmrType_MaxParameterSize {
            get {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID {
            get {
                return 65539;
            }
        }

        #endregion RmrType

        /// <summary>
        /// Goes through the setters, so each default is validated, and PropertyChanged fires for
        /// all five properties unless notifications are off.
        /// </summary>
        public virtual void SetDefaultValues() {
            TIMP017SpeakerLIMITER_LIMITER_ENABLE = 0;
            TIMP017SpeakerLIMITER_LIMITER_THRESHOLD = 0.0M;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the setters, so every value is clamped and validated again. A null label
        /// from the source is ignored and the current label kept.
        /// </summary>
        public void SetValues(CTIMP017SpeakerLIMITER timp017speakerlimiter) {
            TIMP017SpeakerLIMITER_LIMITER_ENABLE = timp017speakerlimiter.TIMP017SpeakerLIMITER_LIMITER_ENABLE;
            TIMP017SpeakerLIMITER_LIMITER_THRESHOLD = timp017speakerlimiter.TIMP017SpeakerLIMITER_LIMITER_THRESHOLD;
            ID = timp017speakerlimiter.ID;
            RmrLabel = timp017speakerlimiter.RmrLabel;
            RmrType = timp017speakerlimiter.RmrType;
        }

        /// <summary>
        /// Compares all five stored fields, including both text tags. The strings compare with ==,
        /// which matches by value.
        /// </summary>
        public override bool Equals(Object other) {
            return (
                other is CTIMP017SpeakerLIMITER &&
                this._TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_ENABLE == ((CTIMP017SpeakerLIMITER)other)._TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_ENABLE &&
                this._TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_THRESHOLD == ((CTIMP017SpeakerLIMITER)other)._TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_THRESHOLD &&
                this._TIMP017SpeakerLIMITER.ID == ((CTIMP017SpeakerLIMITER)other)._TIMP017SpeakerLIMITER.ID &&
                this._TIMP017SpeakerLIMITER.RmrLabel == ((CTIMP017SpeakerLIMITER)other)._TIMP017SpeakerLIMITER.RmrLabel &&
                this._TIMP017SpeakerLIMITER.RmrType == ((CTIMP017SpeakerLIMITER)other)._TIMP017SpeakerLIMITER.RmrType
            );
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public virtual bool IsValid() {

            return (

                IsValidTIMP017SpeakerLIMITER_LIMITER_ENABLE(_TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_ENABLE) ||
                IsValidTIMP017SpeakerLIMITER_LIMITER_THRESHOLD(_TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_THRESHOLD) ||
                IsValidID(_TIMP017SpeakerLIMITER.ID) ||
                IsValidRmrLabel(_TIMP017SpeakerLIMITER.RmrLabel) ||
                IsValidRmrType(_TIMP017SpeakerLIMITER.RmrType));
        }

        /// <summary>
        /// Builds the prefix "7,{ID}," and hands it to the overload. With ID 3 and enable 1, the
        /// first appended line is "7,3,7,1,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = string.Format("{0},{1},", (UInt16)7, ID);
            GetEPAConfigString (configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {

            // Appends with += rather than replacing, so callers can gather several blocks into one
            // string. Each line ends in CRLF.
            configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)1, TIMP017SpeakerLIMITER_LIMITER_ENABLE);
            configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)2, TIMP017SpeakerLIMITER_LIMITER_THRESHOLD);
        }

        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Replaces configString outright. With ID 3 the result is "7,3".
            configString = string.Format ("{0},{1}", (UInt16)7, ID);

        }

        /// <summary>
        /// Clears macrostring first, so any block number other than 7, or any parameter number
        /// other than 1 or 2, gives an empty string. A match gives "prefix,value". For example,
        /// prefix "P" with threshold 12.5 gives "P,12.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
            macrostring = string.Empty;
            string sbn = string.Format ("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if(subBlockNumber == 7) {
                switch(parameterNumber) {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerLIMITER_LIMITER_ENABLE);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerLIMITER_LIMITER_THRESHOLD);
                    break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength) {

            // Adds the declared widths 3 + 6 + 0, so the result is always the string "9", whatever
            // the current values.
            uint length = 0;
            length += TIMP017SpeakerLIMITER_LIMITER_ENABLE_MaxParameterSize;
            length += TIMP017SpeakerLIMITER_LIMITER_THRESHOLD_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload) {

            // Appends enable, then threshold, each with its fixed width and the length of its own
            // text. SetEPACommandPayload depends on this order.
            payload += C1Packet.ConvertNumberToString (TIMP017SpeakerLIMITER_LIMITER_ENABLE, TIMP017SpeakerLIMITER_LIMITER_ENABLE_MaxParameterSize, TIMP017SpeakerLIMITER_LIMITER_ENABLE.ToString ().Length);
            payload += C1Packet.ConvertNumberToString (TIMP017SpeakerLIMITER_LIMITER_THRESHOLD, TIMP017SpeakerLIMITER_LIMITER_THRESHOLD_MaxParameterSize, TIMP017SpeakerLIMITER_LIMITER_THRESHOLD.ToString ().Length);
        }

        public virtual void SetEPACommandPayload(string payload) {
            // Passed by ref, so the threshold read starts from wherever the enable read left off.
            int startPosition = 0;

            // Convert.ToByte throws OverflowException if the parsed number is outside 0–255. An
            // in-range value above 2 is then clamped by the setter.
            TIMP017SpeakerLIMITER_LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP017SpeakerLIMITER_LIMITER_ENABLE_MaxParameterSize));
            TIMP017SpeakerLIMITER_LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP017SpeakerLIMITER_LIMITER_THRESHOLD_MaxParameterSize);
        }

        /// <summary>
        /// Calling with no argument turns notifications back on. Turning them off around SetValues
        /// or SetEPACommandPayload stops one event per property.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true) {
            _SendNotification = send;
        }

        protected Boolean IsValidTIMP017SpeakerLIMITER_LIMITER_ENABLE(byte timp017speakerlimiter_limiter_enable) {
            Boolean isValid = true;

            // Rejects anything above 2. The modulo check below never rejects a byte, because every
            // byte is a whole number.
            if(timp017speakerlimiter_limiter_enable < 0 || timp017speakerlimiter_limiter_enable > 2) {
                isValid = false;
            }
            else if(timp017speakerlimiter_limiter_enable % 1 != 0 && timp017speakerlimiter_limiter_enable != 2){
                isValid = false;
            }
            return isValid;
        }

        protected Boolean IsValidTIMP017SpeakerLIMITER_LIMITER_THRESHOLD(decimal timp017speakerlimiter_limiter_threshold) {
            Boolean isValid = true;

            // Scales to thousandths and converts to Int64 so the range and step checks use
            // integers. For example, 12.5 becomes 12500.
            if(Convert.ToInt64(timp017speakerlimiter_limiter_threshold * 1000) < Convert.ToInt64(-65000.000M * 1000) || Convert.ToInt64(timp017speakerlimiter_limiter_threshold * 1000) > Convert.ToInt64(20000.000M * 1000)) {
                isValid = false;
            }
            else if(Convert.ToInt64(timp017speakerlimiter_limiter_threshold * 1000) % Convert.ToInt64(0.500M * 1000) != 0 && timp017speakerlimiter_limiter_threshold != 20000.000M) {
                isValid = false;
            }
            return isValid;
        }

        protected Boolean IsValidID(UInt32 id) {
            Boolean isValid = true;

            // The upper limit, 4294967040, is the same value the ID setter clamps to.
            if(id < 0 || id > 4294967040) {
                isValid = false;
            }
            else if(id % 1 != 0 && id != 4294967040){
                isValid = false;
            }
            return isValid;
        }

        protected Boolean IsValidRmrLabel(string rmrlabel) {
            Boolean isValid = true;

            // Empty strings pass. Only null or a length over 255 fails.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
                isValid = false;
            }
            return isValid;
        }

        protected Boolean IsValidRmrType(string rmrtype) {
            Boolean isValid = true;

            // Same rule as for RmrLabel: null or over 255 characters is invalid, and an empty
            // string is valid.
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
                isValid = false;
            }
            return isValid;
        }

        #endregion Functions
    }
}
