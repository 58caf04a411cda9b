/*
 * Two nearly identical classes each keep one enable byte, a numeric ID and two label strings in a
 * private sequential struct, and expose them as properties that clamp, validate and then raise
 * PropertyChanged. They differ only in which flag they carry and in its property ID (249 for the
 * CE class, 248 for the EC class). The GetEPA methods format the ID and the flag as
 * comma-separated text under sub-block 7, parameter 1, and SetEPACommandPayload reads the flag
 * back through the same setter. A per-instance _SendNotification flag decides whether setters
 * raise change events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8

{
    /// <summary>
    /// This class stores TIMP013Telco_RxCE data
    /// </summary>
    public class CTIMP013Telco_RxCE : INotifyPropertyChanged
    {
        /// <summary>
        /// The layout attribute fixes field order and 1-byte packing; within this class the struct
        /// is only a private field, read and written through the properties and compared field by
        /// field in Equals.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013Telco_RxCE
        {
            /// <summary>
            ///CE_ENABLE (1). CE Enable (data register 249)
            /// </summary>
            public byte CE_ENABLE;
            /// <summary>
            ///ID (0). Receiver Module ID
            /// </summary>
            public uint ID;
            /// <summary>
            ///RmrLabel (0). Receiver module name
            /// </summary>
            public string RmrLabel;
            /// <summary>
            ///RmrType (0). Receiver module type
            /// </summary>
            public string RmrType;
        }

        /// <summary>
        /// Single backing store for every property; because it is a struct field, assigning to its
        /// members changes this instance in place rather than a copy.
        /// </summary>
        private STIMP013Telco_RxCE _TIMP013Telco_RxCE;
        // Contains any unknown nodes from XML. STub.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        // Contains any unknown attributess from XML. STub.
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged, so setting it false silences
        /// every property event while values are still stored.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP013Telco_RxCE()
        {
            // The struct starts with null strings; filling them here keeps them non-null even if
            // an override of the virtual SetDefaultValues does not assign them.
            _TIMP013Telco_RxCE.RmrLabel = string.Empty;
            _TIMP013Telco_RxCE.RmrType = string.Empty;
            // Defaults go through the setters, so they are clamped and validated like any other
            // value; a virtual call here runs a derived override before the derived constructor
            // body.
            SetDefaultValues();
        }
        public CTIMP013Telco_RxCE(CTIMP013Telco_RxCE timp013telco_rxce) : this()
        {
            // this() has already applied defaults, so copying through the setters re-validates
            // every value taken from the source object.
            SetValues(timp013telco_rxce);
        }
        ~CTIMP013Telco_RxCE() { }

        public byte CE_ENABLE
        {
            get
            {
                return _TIMP013Telco_RxCE.CE_ENABLE;
            }
            set
            {
                // The comparison uses the incoming value before clamping, so an equal value skips
                // storage entirely but still reaches the notification below.
                if (value != this._TIMP013Telco_RxCE.CE_ENABLE)
                {
                    byte newValue = value;
                    // Values above 2 are not rejected but replaced: setting 7 stores 2 and setting
                    // 1 stores 1.
                    if (newValue > 2) { newValue = 2; }
                    if (newValue < 0) { newValue = 0; }

                    if (IsValidCE_ENABLE(newValue) == true)
                    {
                        this._TIMP013Telco_RxCE.CE_ENABLE = newValue;
                    }
                }
                // The event fires after every assignment, including unchanged values and values
                // the validator turned away.
                if (_SendNotification)
                {
                    OnPropertyChanged("CE_ENABLE");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP013Telco_RxCE.ID;
            }
            set
            {
                if (value != this._TIMP013Telco_RxCE.ID)
                {
                    UInt32 newValue = value;
                    // Oversized IDs are clamped rather than refused: setting 4294967295 stores
                    // 4294967040.
                    if (newValue > 4294967040) { newValue = 4294967040; }
                    if (newValue < 0) { newValue = 0; }

                    if (IsValidID(newValue) == true)
                    {
                        this._TIMP013Telco_RxCE.ID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP013Telco_RxCE.RmrLabel;
            }
            set
            {
                // A value that fails IsValidRmrLabel, such as null or a 300-character string,
                // leaves the previous label in place while the event below is still raised.
                if (value != this._TIMP013Telco_RxCE.RmrLabel)
                {
                    string newValue = value;

                    if (IsValidRmrLabel(newValue) == true)
                    {
                        this._TIMP013Telco_RxCE.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP013Telco_RxCE.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or text longer than 255 characters keeps the old
                // type string.
                if (value != this._TIMP013Telco_RxCE.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue) == true)
                    {
                        this._TIMP013Telco_RxCE.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Per-field metadata: the flag is parameter 1 with a maximum size of 3 and property ID
        /// 249; the other three fields report size 0, so they add nothing to GetEPAPayloadLength.
        /// </summary>
        static public UInt32 CE_ENABLE_ParameterNumber { get { return 1; } }
        static public UInt32 CE_ENABLE_MaxParameterSize { get { return 3; } }
        static public UInt32 CE_ENABLE_PropertyID { get { return 249; } }
        static public UInt32 ID_ParameterNumber { get { return 0; } }
        static public UInt32 ID_MaxParameterSize { get { return 0; } }
        static public UInt32 ID_PropertyID { get { return 5480; } }
        static public UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        static public UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        static public UInt32 RmrLabel_PropertyID { get { return 65538; } }
        static public UInt32 RmrType_ParameterNumber { get { return 0; } }
        static public UInt32 RmrType_MaxParameterSize { get { return 0; } }
        static public UInt32 RmrType_PropertyID { get { return 65539; } }

        public virtual void SetDefaultValues()
        {
            // A new instance already holds 0 and empty strings, so these assignments change
            // nothing but each still raises its event when notifications are on.
            CE_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        public void SetValues(CTIMP013Telco_RxCE timp013telco_rxce)
        {
            // Copies through the public setters, so the target raises one event per field and any
            // listener sees four separate changes.
            CE_ENABLE = timp013telco_rxce.CE_ENABLE;
            ID = timp013telco_rxce.ID;
            RmrLabel = timp013telco_rxce.RmrLabel;
            RmrType = timp013telco_rxce.RmrType;
        }
        public override bool Equals(object other)
        {
            // Compares the struct fields directly, bypassing the getters; strings are compared by
            // value with ==.
            return other is CTIMP013Telco_RxCE &&
                this._TIMP013Telco_RxCE.CE_ENABLE == ((CTIMP013Telco_RxCE)other)._TIMP013Telco_RxCE.CE_ENABLE &&
                this._TIMP013Telco_RxCE.ID == ((CTIMP013Telco_RxCE)other)._TIMP013Telco_RxCE.ID &&
                this._TIMP013Telco_RxCE.RmrLabel == ((CTIMP013Telco_RxCE)other)._TIMP013Telco_RxCE.RmrLabel &&
                this._TIMP013Telco_RxCE.RmrType == ((CTIMP013Telco_RxCE)other)._TIMP013Telco_RxCE.RmrType;
        }
        public override int GetHashCode()            // Need to override this since Equals overridden.
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidCE_ENABLE(_TIMP013Telco_RxCE.CE_ENABLE) ||
                IsValidID(_TIMP013Telco_RxCE.ID) ||
                IsValidRmrLabel(_TIMP013Telco_RxCE.RmrLabel) ||
                IsValidRmrType(_TIMP013Telco_RxCE.RmrType);
        }

        /// <summary>
        ///  GetEPAConfigString 
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from sub-block 7 and the ID; with ID 12 and CE_ENABLE 1 the full
            // line becomes "7,12,7,1,1\r\n".
            string configBeginning = $"{(UInt16)7},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        ///  GetEPAConfigString : 
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to the caller's string instead of replacing it, so several objects can add
            // their lines to one accumulated configuration text.
            configString += $"{configBeginning}{(UInt16)7},{(UInt16)1},{CE_ENABLE}\r\n";
        }

        /// <summary>
        ///  GetEPAGroupConfigString
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString this overwrites configString, leaving only the sub-block
            // and ID, for example "7,12".
            configString = $"{(UInt16)7},{ID}";
        }

        /// <summary>
        ///  Get the EPA macro string
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // Only sub-block 7, parameter 1 produces output; any other pair leaves macrostring
            // empty, and a prefix of "P" with CE_ENABLE 2 gives "P,2".
            if ((subBlockNumber == 7) && (parameterNumber == 1))
            {
                macrostring = $"{prefix},{CE_ENABLE}";
            }
        }
        /// <summary>
        ///  GetEPAPayloadLength 
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field sizes: 3 + 0 gives the string "3".
            UInt32 len = CE_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = $"{len}";
        }
        /// <summary>
        ///  GetEPACommandPayload
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the flag, its maximum size of 3 and the length of its decimal text (1 for any
            // value from 0 to 9) to C1Packet, and appends the result.
            payload += C1Packet.ConvertNumberToString(CE_ENABLE, CE_ENABLE_MaxParameterSize, CE_ENABLE.ToString().Length);
        }

        /// <summary>
        ///  SetEPACommandPayload
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int intPos = 0;
            // Reads from the start of the payload with a maximum width of 3; the number passes
            // through Convert.ToByte and then the setter, which turns anything above 2 into 2.
            CE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref intPos, CE_ENABLE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidCE_ENABLE(byte ce_enable)
        {
            bool isValid = true;
            // Accepts 0 through 2; with the setter's clamp, stored flag values stay within that
            // range.
            if ((ce_enable < 0) || (ce_enable > 2))
            {
                isValid = false;
            }
            else if (((ce_enable % 1) != 0) && (ce_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Accepts every ID from 0 up to 4294967040, the same ceiling the ID setter clamps to.
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Only null and length over 255 fail; an empty string is valid, which is what the
            // constructor and SetDefaultValues rely on.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Skips the event when nobody has subscribed or notifications are off, so callers need
            // not check either condition.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }

    /// <summary>
    /// This class stores TIMP013Telco_RxEC data
    /// </summary>
    public class CTIMP013Telco_RxEC : INotifyPropertyChanged
    {
        /// <summary>
        /// Same packed layout as the CE struct, with EC_ENABLE in place of CE_ENABLE; this class
        /// has its own independent copy of every member.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013Telco_RxEC
        {
            /// <summary>
            ///EC_ENABLE (1). EC Enable (data register 248)
            /// </summary>
            public byte EC_ENABLE;
            /// <summary>
            ///ID (0). Receiver Module ID
            /// </summary>
            public uint ID;
            /// <summary>
            ///RmrLabel (0). Receiver module name
            /// </summary>
            public string RmrLabel;
            /// <summary>
            ///RmrType (0). Receiver module type
            /// </summary>
            public string RmrType;
        }

        private STIMP013Telco_RxEC _TIMP013Telco_RxEC;
        // Contains any unknown nodes from XML. STub.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        // Contains any unknown attributess from XML. STub.
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        public CTIMP013Telco_RxEC()
        {
            // Non-null strings are set before the virtual SetDefaultValues runs, as in the CE
            // class.
            _TIMP013Telco_RxEC.RmrLabel = string.Empty;
            _TIMP013Telco_RxEC.RmrType = string.Empty;
            SetDefaultValues();
        }
        public CTIMP013Telco_RxEC(CTIMP013Telco_RxEC timp013telco_rxec) : this()
        {
            // Defaults are applied first by this(), then each source value passes through the
            // setters, raising one event per field.
            SetValues(timp013telco_rxec);
        }
        ~CTIMP013Telco_RxEC() { }

        public byte EC_ENABLE
        {
            get
            {
                return _TIMP013Telco_RxEC.EC_ENABLE;
            }
            set
            {
                // The raw value is compared before clamping; an equal value stores nothing but
                // still notifies.
                if (value != this._TIMP013Telco_RxEC.EC_ENABLE)
                {
                    byte newValue = value;
                    // A value above 2 becomes 2 instead of being refused, so setting 9 stores 2.
                    if (newValue > 2) { newValue = 2; }
                    if (newValue < 0) { newValue = 0; }

                    if (IsValidEC_ENABLE(newValue) == true)
                    {
                        this._TIMP013Telco_RxEC.EC_ENABLE = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EC_ENABLE");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP013Telco_RxEC.ID;
            }
            set
            {
                if (value != this._TIMP013Telco_RxEC.ID)
                {
                    UInt32 newValue = value;
                    // Clamps oversized IDs to 4294967040, so any ID the setter accepts also passes
                    // IsValidID.
                    if (newValue > 4294967040) { newValue = 4294967040; }
                    if (newValue < 0) { newValue = 0; }

                    if (IsValidID(newValue) == true)
                    {
                        this._TIMP013Telco_RxEC.ID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP013Telco_RxEC.RmrLabel;
            }
            set
            {
                // Null or text over 255 characters keeps the previous label; the event fires
                // regardless.
                if (value != this._TIMP013Telco_RxEC.RmrLabel)
                {
                    string newValue = value;

                    if (IsValidRmrLabel(newValue) == true)
                    {
                        this._TIMP013Telco_RxEC.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP013Telco_RxEC.RmrType;
            }
            set
            {
                // Rejected type strings leave the stored value untouched, as with RmrLabel.
                if (value != this._TIMP013Telco_RxEC.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue) == true)
                    {
                        this._TIMP013Telco_RxEC.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Flag metadata matches the CE class except for property ID 248; ID, label and type again
        /// report size 0.
        /// </summary>
        static public UInt32 EC_ENABLE_ParameterNumber { get { return 1; } }
        static public UInt32 EC_ENABLE_MaxParameterSize { get { return 3; } }
        static public UInt32 EC_ENABLE_PropertyID { get { return 248; } }
        static public UInt32 ID_ParameterNumber { get { return 0; } }
        static public UInt32 ID_MaxParameterSize { get { return 0; } }
        static public UInt32 ID_PropertyID { get { return 5480; } }
        static public UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        static public UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        static public UInt32 RmrLabel_PropertyID { get { return 65538; } }
        static public UInt32 RmrType_ParameterNumber { get { return 0; } }
        static public UInt32 RmrType_MaxParameterSize { get { return 0; } }
        static public UInt32 RmrType_PropertyID { get { return 65539; } }

        public virtual void SetDefaultValues()
        {
            // Values equal to the fresh struct store nothing new but still raise events while
            // notifications are on.
            EC_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        public void SetValues(CTIMP013Telco_RxEC timp013telco_rxec)
        {
            EC_ENABLE = timp013telco_rxec.EC_ENABLE;
            ID = timp013telco_rxec.ID;
            RmrLabel = timp013telco_rxec.RmrLabel;
            RmrType = timp013telco_rxec.RmrType;
        }
        public override bool Equals(object other)
        {
            // Field-by-field comparison of the private struct; two objects match only when all
            // four fields are equal.
            return other is CTIMP013Telco_RxEC &&
                this._TIMP013Telco_RxEC.EC_ENABLE == ((CTIMP013Telco_RxEC)other)._TIMP013Telco_RxEC.EC_ENABLE &&
                this._TIMP013Telco_RxEC.ID == ((CTIMP013Telco_RxEC)other)._TIMP013Telco_RxEC.ID &&
                this._TIMP013Telco_RxEC.RmrLabel == ((CTIMP013Telco_RxEC)other)._TIMP013Telco_RxEC.RmrLabel &&
                this._TIMP013Telco_RxEC.RmrType == ((CTIMP013Telco_RxEC)other)._TIMP013Telco_RxEC.RmrType;
        }
        public override int GetHashCode()            // Need to override this since Equals overridden.
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidEC_ENABLE(_TIMP013Telco_RxEC.EC_ENABLE) ||
                IsValidID(_TIMP013Telco_RxEC.ID) ||
                IsValidRmrLabel(_TIMP013Telco_RxEC.RmrLabel) ||
                IsValidRmrType(_TIMP013Telco_RxEC.RmrType);
        }

        /// <summary>
        ///  GetEPAConfigString 
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 3 and EC_ENABLE 0 the appended line becomes "7,3,7,1,0\r\n".
            string configBeginning = $"{(UInt16)7},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        ///  GetEPAConfigString : 
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than assigns, so the caller must start from the text it wants
            // extended.
            configString += $"{configBeginning}{(UInt16)7},{(UInt16)1},{EC_ENABLE}\r\n";
        }

        /// <summary>
        ///  GetEPAGroupConfigString
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the caller's string with just sub-block 7 and the ID.
            configString = $"{(UInt16)7},{ID}";
        }

        /// <summary>
        ///  Get the EPA macro string
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // Returns the flag only for sub-block 7, parameter 1; other requests yield an empty
            // string.
            if ((subBlockNumber == 7) && (parameterNumber == 1))
            {
                macrostring = $"{prefix},{EC_ENABLE}";
            }
        }
        /// <summary>
        ///  GetEPAPayloadLength 
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 0, so the length string is always "3" for this class.
            UInt32 len = EC_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = $"{len}";
        }
        /// <summary>
        ///  GetEPACommandPayload
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Same encoding call as the CE class, using the EC flag, maximum size 3 and its digit
            // count.
            payload += C1Packet.ConvertNumberToString(EC_ENABLE, EC_ENABLE_MaxParameterSize, EC_ENABLE.ToString().Length);
        }

        /// <summary>
        ///  SetEPACommandPayload
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int intPos = 0;
            // Parses at most 3 characters from position 0; the setter then clamps the byte to at
            // most 2.
            EC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref intPos, EC_ENABLE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidEC_ENABLE(byte ec_enable)
        {
            bool isValid = true;
            // Valid flags are 0, 1 and 2, matching the setter's clamp.
            if ((ec_enable < 0) || (ec_enable > 2))
            {
                isValid = false;
            }
            else if (((ec_enable % 1) != 0) && (ec_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Limits labels to 255 characters and refuses null; empty text passes.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only with at least one subscriber and notifications enabled.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
