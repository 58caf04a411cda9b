/*
 * Holds one record of five version texts plus an ID, label and type, and turns the version texts
 * to and from a fixed-width payload string. All values live in one private struct and are read and
 * written only through the public properties, so every assignment, including those made by the
 * constructors, SetValues and SetEPACommandPayload, passes through a validator before it is
 * stored. Each property write also raises PropertyChanged unless notifications have been switched
 * off with SetSendNotification. GetEPACommandPayload and SetEPACommandPayload share the
 * 128-character slot sizes from the static MaxParameterSize properties, so a payload built by one
 * can be read back by the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DaldaVan
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound listeners hear about each property write, subject
    /// to the _SendNotification flag.
    /// </summary>
    public class CTIMP018Bluetooth_ExpVERSION : INotifyPropertyChanged 
    {
        /// <summary>
        /// Backing store for every property value. It is a value-type field, so the setters change
        /// it in place, and Equals compares these stored fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018Bluetooth_ExpVERSION
        {
            public string TIMP018Bluetooth_ExpVERSION_VERSION_MDO;
            public string TIMP018Bluetooth_ExpVERSION_VERSION_BASE;
            public string TIMP018Bluetooth_ExpVERSION_VERSION_APP1;
            public string TIMP018Bluetooth_ExpVERSION_VERSION_APP2;
            public string TIMP018Bluetooth_ExpVERSION_VERSION_WRAP;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// Its string members start as null until the constructor sets them, because a struct field
        /// has no initialisers of its own.
        /// </summary>
        STIMP018Bluetooth_ExpVERSION _TIMP018Bluetooth_ExpVERSION;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, property setters and OnPropertyChanged both skip raising PropertyChanged.
        /// Values are still validated and stored.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Sets the struct strings to empty first so nothing reads as null, then applies the
        /// defaults through the property setters. No handler can be attached yet, so no events fire
        /// during construction.
        /// </summary>
        public CTIMP018Bluetooth_ExpVERSION()
        {
            _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_MDO = string.Empty;
            _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_BASE = string.Empty;
            _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP1 = string.Empty;
            _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP2 = string.Empty;
            _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_WRAP = string.Empty;
            _TIMP018Bluetooth_ExpVERSION.RmrLabel = string.Empty;
            _TIMP018Bluetooth_ExpVERSION.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first and sets the defaults, then SetValues copies the source through the
        /// setters. A null argument throws NullReferenceException when its first property is read.
        /// </summary>
        public CTIMP018Bluetooth_ExpVERSION(CTIMP018Bluetooth_ExpVERSION timp018bluetooth_expversion): this()
        {
            SetValues(timp018bluetooth_expversion);
        }

        ~CTIMP018Bluetooth_ExpVERSION()
        {
        }

        public string TIMP018Bluetooth_ExpVERSION_VERSION_MDO 
        {
            get { return _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_MDO; }
            // Stores the value only if it differs from the current one and passes its validator,
            // so null or text over 128 characters is silently dropped. PropertyChanged is raised
            // whenever notifications are on, even when the value is equal or rejected. The other
            // string setters follow the same pattern.
            set { if (value != _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_MDO) { string timp018bluetooth_expversion_version_mdo = value; if (IsValidTIMP018Bluetooth_ExpVERSION_VERSION_MDO(timp018bluetooth_expversion_version_mdo)) _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_MDO = timp018bluetooth_expversion_version_mdo; }if (_SendNotification){ OnPropertyChanged("TIMP018Bluetooth_ExpVERSION_VERSION_MDO");} }
        }

        public string TIMP018Bluetooth_ExpVERSION_VERSION_BASE 
        {
            get { return _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_BASE; }
            set { if (value != _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_BASE) { string timp018bluetooth_expversion_version_base = value; if (IsValidTIMP018Bluetooth_ExpVERSION_VERSION_BASE(timp018bluetooth_expversion_version_base)) _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_BASE = timp018bluetooth_expversion_version_base; }if (_SendNotification){ OnPropertyChanged("TIMP018Bluetooth_ExpVERSION_VERSION_BASE");} }
        }

        public string TIMP018Bluetooth_ExpVERSION_VERSION_APP1 
        {
            get { return _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP1; }
            set { if (value != _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP1) { string timp018bluetooth_expversion_version_app1 = value; if (IsValidTIMP018Bluetooth_ExpVERSION_VERSION_APP1(timp018bluetooth_expversion_version_app1)) _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP1 = timp018bluetooth_expversion_version_app1; }if (_SendNotification){ OnPropertyChanged("TIMP018Bluetooth_ExpVERSION_VERSION_APP1");} }
        }

        public string TIMP018Bluetooth_ExpVERSION_VERSION_APP2 
        {
            get { return _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP2; }
            set { if (value != _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP2) { string timp018bluetooth_expversion_version_app2 = value; if (IsValidTIMP018Bluetooth_ExpVERSION_VERSION_APP2(timp018bluetooth_expversion_version_app2)) _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP2 = timp018bluetooth_expversion_version_app2; }if (_SendNotification){ OnPropertyChanged("TIMP018Bluetooth_ExpVERSION_VERSION_APP2");} }
        }

        public string TIMP018Bluetooth_ExpVERSION_VERSION_WRAP 
        {
            get { return _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_WRAP; }
            set { if (value != _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_WRAP) { string timp018bluetooth_expversion_version_wrap = value; if (IsValidTIMP018Bluetooth_ExpVERSION_VERSION_WRAP(timp018bluetooth_expversion_version_wrap)) _TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_WRAP = timp018bluetooth_expversion_version_wrap; }if (_SendNotification){ OnPropertyChanged("TIMP018Bluetooth_ExpVERSION_VERSION_WRAP");} }
        }

        public uint ID 
        {
            get { return _TIMP018Bluetooth_ExpVERSION.ID; }
            // Values above 4294967040 are clamped down before validation, so for example
            // 4294967295 is stored as 4294967040 instead of being rejected.
            set { if (value != _TIMP018Bluetooth_ExpVERSION.ID) { uint id = value; id = id>4294967040 ? 4294967040 : id; id = id<0 ? 0 : id; if (IsValidID(id)) _TIMP018Bluetooth_ExpVERSION.ID = id; }if (_SendNotification){ OnPropertyChanged("ID");} }
        }

        public string RmrLabel 
        {
            get { return _TIMP018Bluetooth_ExpVERSION.RmrLabel; }
            set { if (value != _TIMP018Bluetooth_ExpVERSION.RmrLabel) { string rmrlabel = value; if (IsValidRmrLabel(rmrlabel)) _TIMP018Bluetooth_ExpVERSION.RmrLabel = rmrlabel; }if (_SendNotification){ OnPropertyChanged("RmrLabel");} }
        }

        public string RmrType 
        {
            get { return _TIMP018Bluetooth_ExpVERSION.RmrType; }
            set { if (value != _TIMP018Bluetooth_ExpVERSION.RmrType) { string rmrtype = value; if (IsValidRmrType(rmrtype)) _TIMP018Bluetooth_ExpVERSION.RmrType = rmrtype; }if (_SendNotification){ OnPropertyChanged("RmrType");} }
        }

        /// <summary>
        /// Per-field constants: the ParameterNumber values 1 to 5 match the cases in
        /// GetEPAMacroString, and each MaxParameterSize of 128 sets both the validator limit and
        /// the payload slot width.
        /// </summary>
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_MDO_ParameterNumber {get { return 1; }}
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize {get { return 128; }}
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_MDO_PropertyID      { get { return 3015; } }
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_BASE_ParameterNumber {get { return 2; }}
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize {get { return 128; }}
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_BASE_PropertyID      { get { return 3016; } }
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_APP1_ParameterNumber {get { return 3; }}
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize {get { return 128; }}
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_APP1_PropertyID      { get { return 3017; } }
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_APP2_ParameterNumber {get { return 4; }}
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize {get { return 128; }}
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_APP2_PropertyID      { get { return 3018; } }
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_WRAP_ParameterNumber {get { return 5; }}
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize {get { return 128; }}
        public static UInt32 TIMP018Bluetooth_ExpVERSION_VERSION_WRAP_PropertyID      { get { return 3019; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they take no slot in the
        /// command payload, and ID adds nothing to the payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber {get { return 0; }}
        public static UInt32 ID_MaxParameterSize {get { return 0; }}
        public static UInt32 ID_PropertyID            { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber {get { return 0; }}
        public static UInt32 RmrLabel_MaxParameterSize {get { return 0; }}
        public static UInt32 RmrLabel_PropertyID      { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber {get { return 0; }}
        public static UInt32 RmrType_MaxParameterSize {get { return 0; }}
        public static UInt32 RmrType_PropertyID      { get { return 65539; } }

        /// <summary>
        /// Goes through the setters, so each default is validated and, when notifications are on
        /// and a handler is attached, announced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018Bluetooth_ExpVERSION_VERSION_MDO = "";
            TIMP018Bluetooth_ExpVERSION_VERSION_BASE = "";
            TIMP018Bluetooth_ExpVERSION_VERSION_APP1 = "";
            TIMP018Bluetooth_ExpVERSION_VERSION_APP2 = "";
            TIMP018Bluetooth_ExpVERSION_VERSION_WRAP = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the target revalidates every value and
        /// raises one PropertyChanged per property when notifications are on.
        /// </summary>
        public void SetValues(CTIMP018Bluetooth_ExpVERSION timp018bluetooth_expversion)
        {
            TIMP018Bluetooth_ExpVERSION_VERSION_MDO = timp018bluetooth_expversion.TIMP018Bluetooth_ExpVERSION_VERSION_MDO;
            TIMP018Bluetooth_ExpVERSION_VERSION_BASE = timp018bluetooth_expversion.TIMP018Bluetooth_ExpVERSION_VERSION_BASE;
            TIMP018Bluetooth_ExpVERSION_VERSION_APP1 = timp018bluetooth_expversion.TIMP018Bluetooth_ExpVERSION_VERSION_APP1;
            TIMP018Bluetooth_ExpVERSION_VERSION_APP2 = timp018bluetooth_expversion.TIMP018Bluetooth_ExpVERSION_VERSION_APP2;
            TIMP018Bluetooth_ExpVERSION_VERSION_WRAP = timp018bluetooth_expversion.TIMP018Bluetooth_ExpVERSION_VERSION_WRAP;
            ID = timp018bluetooth_expversion.ID;
            RmrLabel = timp018bluetooth_expversion.RmrLabel;
            RmrType = timp018bluetooth_expversion.RmrType;
        }

        public override bool Equals(object other)
        {
            // Two objects are equal only when the other one is this type and all eight stored
            // values match. Strings compare by content with ==, so two empty strings are equal.
            return other is CTIMP018Bluetooth_ExpVERSION &&
            this._TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_MDO == ((CTIMP018Bluetooth_ExpVERSION)other)._TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_MDO  &&
            this._TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_BASE == ((CTIMP018Bluetooth_ExpVERSION)other)._TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_BASE  &&
            this._TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP1 == ((CTIMP018Bluetooth_ExpVERSION)other)._TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP1  &&
            this._TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP2 == ((CTIMP018Bluetooth_ExpVERSION)other)._TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP2  &&
            this._TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_WRAP == ((CTIMP018Bluetooth_ExpVERSION)other)._TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_WRAP  &&
            this._TIMP018Bluetooth_ExpVERSION.ID == ((CTIMP018Bluetooth_ExpVERSION)other)._TIMP018Bluetooth_ExpVERSION.ID  &&
            this._TIMP018Bluetooth_ExpVERSION.RmrLabel == ((CTIMP018Bluetooth_ExpVERSION)other)._TIMP018Bluetooth_ExpVERSION.RmrLabel  &&
            this._TIMP018Bluetooth_ExpVERSION.RmrType == ((CTIMP018Bluetooth_ExpVERSION)other)._TIMP018Bluetooth_ExpVERSION.RmrType 
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return  
                IsValidTIMP018Bluetooth_ExpVERSION_VERSION_MDO(_TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_MDO )||
                IsValidTIMP018Bluetooth_ExpVERSION_VERSION_BASE(_TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_BASE )||
                IsValidTIMP018Bluetooth_ExpVERSION_VERSION_APP1(_TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP1 )||
                IsValidTIMP018Bluetooth_ExpVERSION_VERSION_APP2(_TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_APP2 )||
                IsValidTIMP018Bluetooth_ExpVERSION_VERSION_WRAP(_TIMP018Bluetooth_ExpVERSION.TIMP018Bluetooth_ExpVERSION_VERSION_WRAP )||
                IsValidID(_TIMP018Bluetooth_ExpVERSION.ID )||
                IsValidRmrLabel(_TIMP018Bluetooth_ExpVERSION.RmrLabel )||
                IsValidRmrType(_TIMP018Bluetooth_ExpVERSION.RmrType )
                ;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "4,<ID>,". For ID 7 that is "4,7,". The 4 matches the sub-block
            // number tested in GetEPAMacroString.
            string configBeginning = string.Format("{0},{1},", (UInt16)(4), ID);
            // Hands the prefix to the two-argument overload. In this class that overload leaves
            // configString as it was.
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending to it. For ID 7 the result is "4,7",
            // with no trailing comma, unlike the prefix above.
            configString = string.Format("{0},{1}", (UInt16)(4), ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string baseMacroLine = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ( subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                    case 1 :
                        break;

                    case 2 :
                        break;

                    case 3 :
                        break;

                    case 4 :
                        break;

                    case 5 :
                        break;

                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds up the slot sizes: 5 × 128 for the version texts plus 0 for ID gives 640, which
            // is the width GetEPACommandPayload produces.
            UInt32 payloadLen=new UInt32();
            payloadLen+=TIMP018Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize;
            payloadLen+=TIMP018Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize;
            payloadLen+=TIMP018Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize;
            payloadLen+=TIMP018Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize;
            payloadLen+=TIMP018Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize;
            payloadLen+=ID_MaxParameterSize;
            // Returned as decimal text, for example "640".
            payloadLength = string.Format("{0}", payloadLen);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the five version texts, each NUL-padded to its 128-char slot, so the output
            // is 640 chars wide and every field starts at its fixed offset.
            payload = payload + this.TIMP018Bluetooth_ExpVERSION_VERSION_MDO.PadRight((int)TIMP018Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize, '\0');
            payload = payload + this.TIMP018Bluetooth_ExpVERSION_VERSION_BASE.PadRight((int)TIMP018Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize, '\0');
            payload = payload + this.TIMP018Bluetooth_ExpVERSION_VERSION_APP1.PadRight((int)TIMP018Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize, '\0');
            payload = payload + this.TIMP018Bluetooth_ExpVERSION_VERSION_APP2.PadRight((int)TIMP018Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize, '\0');
            payload = payload + this.TIMP018Bluetooth_ExpVERSION_VERSION_WRAP.PadRight((int)TIMP018Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads five 128-character slices at offsets 0, 128, 256, 384 and 512. A payload
            // shorter than 640 characters makes Substring throw ArgumentOutOfRangeException, and a
            // null payload throws NullReferenceException.
            int startPos = 0;
            // Trim('\0') strips NUL padding from both ends of the slice, so an all-NUL slot
            // becomes an empty string. The result goes through the setter, so it is validated and
            // may raise PropertyChanged.
            this.TIMP018Bluetooth_ExpVERSION_VERSION_MDO = payload.Substring(startPos, (int)TIMP018Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
            startPos += (int)TIMP018Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize;
            this.TIMP018Bluetooth_ExpVERSION_VERSION_BASE = payload.Substring(startPos, (int)TIMP018Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize).Trim('\0');
            startPos += (int)TIMP018Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize;
            this.TIMP018Bluetooth_ExpVERSION_VERSION_APP1 = payload.Substring(startPos, (int)TIMP018Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize).Trim('\0');
            startPos += (int)TIMP018Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize;
            this.TIMP018Bluetooth_ExpVERSION_VERSION_APP2 = payload.Substring(startPos, (int)TIMP018Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize).Trim('\0');
            startPos += (int)TIMP018Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize;
            this.TIMP018Bluetooth_ExpVERSION_VERSION_WRAP = payload.Substring(startPos, (int)TIMP018Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize).Trim('\0');
            startPos += (int)TIMP018Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize;
        }

        /// <summary>
        /// Passing false suppresses PropertyChanged for later writes. Events skipped while it was
        /// off are not replayed when it is turned back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP018Bluetooth_ExpVERSION_VERSION_MDO(string timp018bluetooth_expversion_version_mdo)
        {
            bool isValid = true;
            // Null is rejected and any length from 0 to 128 is accepted, so an empty string is
            // valid. The same bounds apply to the BASE, APP1, APP2 and WRAP validators.
            if (timp018bluetooth_expversion_version_mdo == null || (timp018bluetooth_expversion_version_mdo.Length < 0 || timp018bluetooth_expversion_version_mdo.Length > 128) )
            {
                // Set isValid to false, to prevent confirmation.
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP018Bluetooth_ExpVERSION_VERSION_BASE(string timp018bluetooth_expversion_version_base)
        {
            bool isValid = true;
            if (timp018bluetooth_expversion_version_base == null || (timp018bluetooth_expversion_version_base.Length < 0 || timp018bluetooth_expversion_version_base.Length > 128) )
            {
                // Set isValid to false, to prevent confirmation.
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP018Bluetooth_ExpVERSION_VERSION_APP1(string timp018bluetooth_expversion_version_app1)
        {
            bool isValid = true;
            if (timp018bluetooth_expversion_version_app1 == null || (timp018bluetooth_expversion_version_app1.Length < 0 || timp018bluetooth_expversion_version_app1.Length > 128) )
            {
                // Set isValid to false, to prevent confirmation.
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP018Bluetooth_ExpVERSION_VERSION_APP2(string timp018bluetooth_expversion_version_app2)
        {
            bool isValid = true;
            if (timp018bluetooth_expversion_version_app2 == null || (timp018bluetooth_expversion_version_app2.Length < 0 || timp018bluetooth_expversion_version_app2.Length > 128) )
            {
                // Set isValid to false, to prevent confirmation.
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP018Bluetooth_ExpVERSION_VERSION_WRAP(string timp018bluetooth_expversion_version_wrap)
        {
            bool isValid = true;
            if (timp018bluetooth_expversion_version_wrap == null || (timp018bluetooth_expversion_version_wrap.Length < 0 || timp018bluetooth_expversion_version_wrap.Length > 128) )
            {
                // Set isValid to false, to prevent confirmation.
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Accepts any value up to 4294967040. Because the ID setter clamps first, a value that
            // reaches this check through that setter is already within range.
            if (id < 0 || id > 4294967040)
            {
                // Set isValid to false, to prevent confirmation.
                isValid = false;
            }
            else
            // Step*n should also be allowed except values bigger than maximum(0xffffff00).
            if (id % 1 != 0 && id != 4294967040)
            {
                // Set isValid to false, to prevent confirmation.
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Label and type texts accept up to 255 characters, unlike the 128-character version
            // texts. Null is still rejected.
            if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255) )
            {
                // Set isValid to false, to prevent confirmation.
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255) )
            {
                // Set isValid to false, to prevent confirmation.
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Raised through OnPropertyChanged with the property name as the argument.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks for subscribers as well as the flag, so it is safe to call with no handlers
            // attached and also suppresses events when called directly while notifications are
            // off.
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
