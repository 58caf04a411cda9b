/*
 * Holds one microphone entry's settings in a packed private struct: a channel number, an ID and
 * two strings. Each value is exposed as a property whose setter clamps the value, validates it,
 * stores it and then raises PropertyChanged. The constructors, SetDefaultValues and SetValues all
 * assign through those setters, so every copy or reset is clamped and validated and raises
 * notifications. Only the channel is written into the EPA config, macro and command payload
 * strings, while ID supplies the config line's prefix. SetSendNotification switches
 * _SendNotification, which both the setters and OnPropertyChanged check before raising events.
 */
#pragma warning disable 108,114

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;



namespace EPATimpProtocol_V8
{
    public class CTIMP018SRMicrophoneEBUSS : INotifyPropertyChanged
    {

        // member sturcture variable
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018SRMicrophoneEBUSS
        {
            /// <summary>
            /// Sequential layout with Pack = 1 keeps these fields in declared order with no padding
            /// between them.
            /// </summary>
            public UInt16 TIMP018SRMicrophoneEBUSS_EBUSS_CHAN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// This is the single backing store. Equals reads its fields directly instead of going
        /// through the getters.
        /// </summary>
        private STIMP018SRMicrophoneEBUSS _TIMP018SRMicrophoneEBUSS;
        // end member structure variable

        // unknown node
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so every setter raises PropertyChanged until SetSendNotification(false) is
        /// called.
        /// </summary>
        protected Boolean _SendNotification = true;
        // end unknown node

        // constructors
        public CTIMP018SRMicrophoneEBUSS()
        {
            // The strings are made empty before SetDefaultValues runs, so the setters compare
            // against "" rather than null.
            _TIMP018SRMicrophoneEBUSS.RmrLabel = String.Empty;
            _TIMP018SRMicrophoneEBUSS.RmrType = String.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body has run.
            SetDefaultValues();
        }
        public CTIMP018SRMicrophoneEBUSS(CTIMP018SRMicrophoneEBUSS timp018srmicrophoneebuss)
            : this()
        {
            // The this() call has already applied defaults, and each value is then copied through
            // its setter. The source object must not be null.
            SetValues(timp018srmicrophoneebuss);

        }
        ~CTIMP018SRMicrophoneEBUSS()
        {
        }
        // end constructors

        // TIMP018SRMicrophoneEBUSS_EBUSS_CHAN
        public UInt16 TIMP018SRMicrophoneEBUSS_EBUSS_CHAN
        {
            get
            {
                return _TIMP018SRMicrophoneEBUSS.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN;
            }
            set
            {
                // A new value is clamped to 999 and then validated before it is stored. For
                // example, setting 1500 stores 999.
                if (value != _TIMP018SRMicrophoneEBUSS.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN)
                {
                    UInt16 newValue = value;
                    if (newValue > 999)
                        newValue = 999;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidTIMP018SRMicrophoneEBUSS_EBUSS_CHAN(newValue))
                    {
                        _TIMP018SRMicrophoneEBUSS.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN = newValue;
                    }
                }
                // This runs outside the change check, so the event is raised even when the value
                // was equal or was not stored.
                if (_SendNotification)
                    OnPropertyChanged("TIMP018SRMicrophoneEBUSS_EBUSS_CHAN");
            }
        }
        public static UInt32 TIMP018SRMicrophoneEBUSS_EBUSS_CHAN_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 TIMP018SRMicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize
        {
            // Five characters is the field width that GetEPACommandPayload writes,
            // SetEPACommandPayload reads and GetEPAPayloadLength counts.
            get { return 5; }
        }
        public static UInt32 TIMP018SRMicrophoneEBUSS_EBUSS_CHAN_PropertyID
        {
            get { return 1898; }
        }
        // end TIMP018SRMicrophoneEBUSS_EBUSS_CHAN
        
        // TIMP018SRMicrophoneEBUSS
        public UInt32 ID
        {
            get
            {
                return _TIMP018SRMicrophoneEBUSS.ID;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneEBUSS.ID)
                {
                    UInt32 newValue = value;
                    // Values above the limit are clamped before validation. For example,
                    // 4294967295 is stored as 4294967040.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidID(newValue))
                    {
                        _TIMP018SRMicrophoneEBUSS.ID = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public static UInt32 ID_ParameterNumber
        {
            // ID has parameter number 0 and maximum size 0, so it adds nothing to
            // GetEPAPayloadLength.
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        // end TIMP018SRMicrophoneEBUSS
        
        // TIMP018SRMicrophoneEBUSS
        public string RmrLabel
        {
            get
            {
                return _TIMP018SRMicrophoneEBUSS.RmrLabel;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneEBUSS.RmrLabel)
                {
                    string newValue = value;
                    // Strings are not clamped. A null value or one longer than 255 characters
                    // fails validation, so the old value is kept, though the notification below
                    // still fires.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP018SRMicrophoneEBUSS.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        // end TIMP018SRMicrophoneEBUSS
        
        // TIMP018SRMicrophoneEBUSS
        public string RmrType
        {
            get
            {
                return _TIMP018SRMicrophoneEBUSS.RmrType;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneEBUSS.RmrType)
                {
                    string newValue = value;
                    // Same rule as RmrLabel: a null or over-long value leaves the stored type
                    // unchanged.
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP018SRMicrophoneEBUSS.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        // end TIMP018SRMicrophoneEBUSS
        
        // member functions
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so while notifications are on, each one
            // raises PropertyChanged.
            TIMP018SRMicrophoneEBUSS_EBUSS_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        public void SetValues(CTIMP018SRMicrophoneEBUSS timp018srmicrophoneebuss)
        {
            // Copies field by field through the setters, so each value is clamped and validated
            // again.
            TIMP018SRMicrophoneEBUSS_EBUSS_CHAN = timp018srmicrophoneebuss.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN;
            ID = timp018srmicrophoneebuss.ID;
            RmrLabel = timp018srmicrophoneebuss.RmrLabel;
            RmrType = timp018srmicrophoneebuss.RmrType;
        }
        public override bool Equals(object other)
        {
            bool eq = false;
            // An argument that is null or of another type leaves eq false. Otherwise all four
            // fields must match, with strings compared by value.
            if (other is CTIMP018SRMicrophoneEBUSS)
            {
                eq = _TIMP018SRMicrophoneEBUSS.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN == ((CTIMP018SRMicrophoneEBUSS)other)._TIMP018SRMicrophoneEBUSS.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN;
                eq &= _TIMP018SRMicrophoneEBUSS.ID == ((CTIMP018SRMicrophoneEBUSS)other)._TIMP018SRMicrophoneEBUSS.ID;
                eq &= _TIMP018SRMicrophoneEBUSS.RmrLabel == ((CTIMP018SRMicrophoneEBUSS)other)._TIMP018SRMicrophoneEBUSS.RmrLabel;
                eq &= _TIMP018SRMicrophoneEBUSS.RmrType == ((CTIMP018SRMicrophoneEBUSS)other)._TIMP018SRMicrophoneEBUSS.RmrType;
            }
            return eq;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool valid = IsValidTIMP018SRMicrophoneEBUSS_EBUSS_CHAN(_TIMP018SRMicrophoneEBUSS.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN);
            valid |= IsValidID(_TIMP018SRMicrophoneEBUSS.ID);
            valid |= IsValidRmrLabel(_TIMP018SRMicrophoneEBUSS.RmrLabel);
            valid |= IsValidRmrType(_TIMP018SRMicrophoneEBUSS.RmrType);
            return valid;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "11,<ID>,". For example, ID 7 gives "11,7,".
            string configBeginning = string.Format("{0},{1},", (UInt16) 11, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends instead of assigning, so the caller must start configString as empty or as
            // existing text. With prefix "11,7," and channel 42 this adds "11,7,11,1,42" followed
            // by CR LF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 11, (UInt16) 1, this.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString. For example, ID 7 gives
            // "11,7".
            configString = string.Format("{0},{1}", (UInt16) 11, this.ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so the result stays empty unless the sub-block is 11 and the
            // parameter is 1. For example, prefix "M" with channel 42 gives "M,42".
            macrostring = string.Empty;
            string startString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 11)
            if (parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, this.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN);
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 5 + 0, so the result is always "5".
            UInt32 ipayloadLength = TIMP018SRMicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", ipayloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel to payload, passing C1Packet its value, the five-character field
            // width and its current digit count.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018SRMicrophoneEBUSS_EBUSS_CHAN, TIMP018SRMicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP018SRMicrophoneEBUSS_EBUSS_CHAN.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int startPosition = 0;
            // Reads the channel field from the start of the payload with the five-character width
            // and stores it through the setter, so it is clamped to 999.
            TIMP018SRMicrophoneEBUSS_EBUSS_CHAN = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP018SRMicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize));
        }
        /// <summary>
        /// Calling this with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        // end member functions

        // member validation functions
        protected bool IsValidTIMP018SRMicrophoneEBUSS_EBUSS_CHAN(UInt16 timp018srmicrophoneebuss_ebuss_chan)
        {
            // Every value from 0 to 999 passes, since each integer is a multiple of 1.
            bool bIsValid = true;
            // check min max
            if (timp018srmicrophoneebuss_ebuss_chan < 0 || timp018srmicrophoneebuss_ebuss_chan > 999)
            bIsValid = false;
            // check increment
            else if (timp018srmicrophoneebuss_ebuss_chan % 1 != 0 && timp018srmicrophoneebuss_ebuss_chan != 999)
            bIsValid = false;
            return bIsValid;
        }
        protected bool IsValidID(UInt32 id)
        {
            // Every value up to 4294967040 passes, since each integer is a multiple of 1.
            bool bIsValid = true;
            // check min max
            if (id < 0 || id > 4294967040)
            bIsValid = false;
            // check increment
            else if (id % 1 != 0 && id != 4294967040)
            bIsValid = false;
            return bIsValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Null fails, an empty string passes, and any length above 255 fails.
            bool bIsValid = true;
            // check min max length
            if (rmrlabel == null || rmrlabel.Length < (UInt32) 0 || rmrlabel.Length > (UInt32) 255)
            bIsValid = false;
            return bIsValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            // Same length rule as RmrLabel: null or more than 255 characters fails.
            bool bIsValid = true;
            // check min max length
            if (rmrtype == null || rmrtype.Length < (UInt32) 0 || rmrtype.Length > (UInt32) 255)
            bIsValid = false;
            return bIsValid;
        }
        // end member validation functions
        
        // Property Change Notification
        // Implement INotifyPropertyChanged interface
        public virtual event PropertyChangedEventHandler PropertyChanged;
        // It's typical to call OnPropertyChanged from inside property setters.
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are enabled. The
            // setters check the flag as well.
            if (this.PropertyChanged != null && _SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        // End Property Change Notification
    }
}
