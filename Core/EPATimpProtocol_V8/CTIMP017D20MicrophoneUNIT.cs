/*
 * Holds a microphone unit's model, serial number and PCB number text, plus an ID and two Rmr
 * strings, in a private struct, and exposes each through a validating property that raises
 * PropertyChanged. The constructors, SetDefaultValues, SetValues and SetEPACommandPayload all
 * assign through these setters, so every value they store passes the length checks. Setters drop
 * null or overlong values but still raise PropertyChanged while notifications are on. In the EPA
 * command payload the three text values are packed as fixed 32-character NUL-padded fields in
 * model, serial, PCB order, and SetEPACommandPayload reads them back at offsets 0, 32 and 64. The
 * config-string methods build a prefix from sub-block number 6 and the ID, while
 * SetSendNotification switches the events off or on for the setters and OnPropertyChanged alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.ComponentModel;

using System.Runtime.InteropServices;

using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    //-------------------------------------------------------------------------------------------------------------------
    // Class CTIMP017D20MicrophoneUNIT
    //-------------------------------------------------------------------------------------------------------------------
    public class CTIMP017D20MicrophoneUNIT : INotifyPropertyChanged
    {
        //-------------------------------------------------------------------------------------------------------------------
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017D20MicrophoneUNIT
        {
            /// <summary>
            /// Backing storage for every property. The setters write these fields in place, and
            /// Equals compares them directly without going through the getters. Sequential layout
            /// with Pack = 1 fixes the field order and packing if the struct is marshalled.
            /// </summary>
            public String TIMP017D20MicrophoneUNIT_UNIT_MODEL;
            public String TIMP017D20MicrophoneUNIT_UNIT_SN;
            public String TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;

        }

        /// <summary>
        /// The single instance of the struct. Because it is a value-type field, an assignment such
        /// as _TIMP017D20MicrophoneUNIT.RmrType = x changes this object's own copy.
        /// </summary>
        private STIMP017D20MicrophoneUNIT _TIMP017D20MicrophoneUNIT;
        // Unknown nodes and attributes (for forward compatibility)
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		// Send a parameter change notification only when this member is true
		protected bool _SendNotification = true;

        // Presets SerializableDataMemberWrapper with default values
        public CTIMP017D20MicrophoneUNIT()
        {
            // The string fields are set straight to String.Empty, bypassing validation and
            // notification, so none is null before SetDefaultValues runs. SetDefaultValues is
            // virtual, so a derived override runs here, before the derived constructor body.
            _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_MODEL = String.Empty;
            _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_SN = String.Empty;
            _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER = String.Empty;
            _TIMP017D20MicrophoneUNIT.RmrLabel = String.Empty;
            _TIMP017D20MicrophoneUNIT.RmrType = String.Empty;
            SetDefaultValues();
        }

        // Initializes with copy of another SerializableDataMemberWrapper object
        public CTIMP017D20MicrophoneUNIT(CTIMP017D20MicrophoneUNIT timp017d20microphoneunit)
            : this()
        {
            // this() has already reset everything to defaults. SetValues then copies through the
            // setters, so each value is revalidated and raises a notification if enabled. A null
            // argument throws NullReferenceException on the first property read.
            SetValues(timp017d20microphoneunit);
        }

        ~CTIMP017D20MicrophoneUNIT()
        {
        }

        /// <summary>
        /// The setter stores the value only when it differs from the current one and passes the
        /// validator (non-null, at most 32 characters). A rejected value is dropped silently and
        /// the old one is kept. Either way PropertyChanged is raised while notifications are on,
        /// even if nothing changed: a 40-character model leaves the stored model as it was but
        /// still notifies.
        /// </summary>
        public String TIMP017D20MicrophoneUNIT_UNIT_MODEL
        {
            get
            {
                return _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_MODEL;
            }
            set
            {
                if (value != _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_MODEL)
                {
                    String finalValue = value;

                    if (IsValidTIMP017D20MicrophoneUNIT_UNIT_MODEL(finalValue))
                    {
                        _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_MODEL = finalValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneUNIT_UNIT_MODEL");
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Parameter "UNIT_MODEL" information
        //-------------------------------------------------------------------------------------------------------------------
        public static uint TIMP017D20MicrophoneUNIT_UNIT_MODEL_ParameterNumber
        {
            // Parameter 1 of sub-block 6. The numbers 1, 2 and 3 match the case labels in
            // GetEPAMacroString and the order of the fields in the command payload.
            get { return 1; }
        }
        public static uint TIMP017D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize
        {
            // Width of this field in the payload. The validator caps the text at 32 characters,
            // GetEPACommandPayload pads it to 32, and GetEPAPayloadLength adds this number.
            get { return 32; }
        }
        public static uint TIMP017D20MicrophoneUNIT_UNIT_MODEL_PropertyID
        {
            get { return 2153; }
        }

        public String TIMP017D20MicrophoneUNIT_UNIT_SN
        {
            get
            {
                return _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_SN;
            }
            set
            {
                if (value != _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_SN)
                {
                    String finalValue = value;

                    if (IsValidTIMP017D20MicrophoneUNIT_UNIT_SN(finalValue))
                    {
                        _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_SN = finalValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneUNIT_UNIT_SN");
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Parameter "UNIT_SN" information
        //-------------------------------------------------------------------------------------------------------------------
        public static uint TIMP017D20MicrophoneUNIT_UNIT_SN_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP017D20MicrophoneUNIT_UNIT_SN_MaxParameterSize
        {
            get { return 32; }
        }
        public static uint TIMP017D20MicrophoneUNIT_UNIT_SN_PropertyID
        {
            get { return 2154; }
        }

        public String TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER
        {
            get
            {
                return _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER;
            }
            set
            {
                if (value != _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER)
                {
                    String finalValue = value;

                    if (IsValidTIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER(finalValue))
                    {
                        _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER = finalValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER");
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Parameter "UNIT_PCB_NUMBER" information
        //-------------------------------------------------------------------------------------------------------------------
        public static uint TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize
        {
            get { return 32; }
        }
        public static uint TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER_PropertyID
        {
            get { return 2155; }
        }

        /// <summary>
        /// Values above 4294967040 are clamped down to 4294967040 before validation, so 4294967295
        /// is stored as 4294967040. Any other changed value is stored as given. As with the text
        /// properties, notification is raised whether or not the value changed.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP017D20MicrophoneUNIT.ID;
            }
            set
            {
                if (value != _TIMP017D20MicrophoneUNIT.ID)
                {
                    UInt32 finalValue = value;

                    if (finalValue > 4294967040) finalValue = 4294967040;
                    if (finalValue < 0) finalValue = 0;
                    if (IsValidID(finalValue))
                    {
                        _TIMP017D20MicrophoneUNIT.ID = finalValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Parameter "ID" information
        //-------------------------------------------------------------------------------------------------------------------
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            // Zero because the ID is not written to the command payload, so it adds nothing in
            // GetEPAPayloadLength.
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// Uses the same store-if-valid-then-notify pattern as the other text properties, but with
        /// a 255-character limit. RmrLabel and RmrType take no part in the payload or the config
        /// strings.
        /// </summary>
        public String RmrLabel
        {
            get
            {
                return _TIMP017D20MicrophoneUNIT.RmrLabel;
            }
            set
            {
                if (value != _TIMP017D20MicrophoneUNIT.RmrLabel)
                {
                    String finalValue = value;

                    if (IsValidRmrLabel(finalValue))
                    {
                        _TIMP017D20MicrophoneUNIT.RmrLabel = finalValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Parameter "RmrLabel" information
        //-------------------------------------------------------------------------------------------------------------------
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public String RmrType
        {
            get
            {
                return _TIMP017D20MicrophoneUNIT.RmrType;
            }
            set
            {
                if (value != _TIMP017D20MicrophoneUNIT.RmrType)
                {
                    String finalValue = value;

                    if (IsValidRmrType(finalValue))
                    {
                        _TIMP017D20MicrophoneUNIT.RmrType = finalValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Parameter "RmrType" information
        //-------------------------------------------------------------------------------------------------------------------
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Set all properties to their default values
        //-------------------------------------------------------------------------------------------------------------------
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so with notifications on this raises six
            // PropertyChanged events, one per property.
            TIMP017D20MicrophoneUNIT_UNIT_MODEL = "";
            TIMP017D20MicrophoneUNIT_UNIT_SN = "";
            TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Set all properties from a value container
        //-------------------------------------------------------------------------------------------------------------------
        public void SetValues(CTIMP017D20MicrophoneUNIT timp017d20microphoneunit)
        {
            // Copies the values in declaration order through the setters. The source's values
            // already satisfy the same validators, so each is accepted, with one notification per
            // property.
            TIMP017D20MicrophoneUNIT_UNIT_MODEL = timp017d20microphoneunit.TIMP017D20MicrophoneUNIT_UNIT_MODEL;
            TIMP017D20MicrophoneUNIT_UNIT_SN = timp017d20microphoneunit.TIMP017D20MicrophoneUNIT_UNIT_SN;
            TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER = timp017d20microphoneunit.TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER;
            ID = timp017d20microphoneunit.ID;
            RmrLabel = timp017d20microphoneunit.RmrLabel;
            RmrType = timp017d20microphoneunit.RmrType;
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Compare properties with that of another container object
        //-------------------------------------------------------------------------------------------------------------------
        public override bool Equals(object other)
        {
            // Compares all six stored fields by value. String == is an ordinal content comparison,
            // so two distinct objects with equal text compare equal. Any object that is not a
            // CTIMP017D20MicrophoneUNIT, including null, gives false.
            return
                other is CTIMP017D20MicrophoneUNIT &&
                _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_MODEL == ((CTIMP017D20MicrophoneUNIT)other)._TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_MODEL &&
                _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_SN == ((CTIMP017D20MicrophoneUNIT)other)._TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_SN &&
                _TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER == ((CTIMP017D20MicrophoneUNIT)other)._TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER &&
                _TIMP017D20MicrophoneUNIT.ID == ((CTIMP017D20MicrophoneUNIT)other)._TIMP017D20MicrophoneUNIT.ID &&
                _TIMP017D20MicrophoneUNIT.RmrLabel == ((CTIMP017D20MicrophoneUNIT)other)._TIMP017D20MicrophoneUNIT.RmrLabel &&
                _TIMP017D20MicrophoneUNIT.RmrType == ((CTIMP017D20MicrophoneUNIT)other)._TIMP017D20MicrophoneUNIT.RmrType;
        }


        //-------------------------------------------------------------------------------------------------------------------
        // Returns hash code
        //-------------------------------------------------------------------------------------------------------------------
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Validate object properties
        //-------------------------------------------------------------------------------------------------------------------
        public virtual bool IsValid()
        {
            return
                IsValidTIMP017D20MicrophoneUNIT_UNIT_MODEL(_TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_MODEL) ||
                IsValidTIMP017D20MicrophoneUNIT_UNIT_SN(_TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_SN) ||
                IsValidTIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER(_TIMP017D20MicrophoneUNIT.TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER) ||
                IsValidID(_TIMP017D20MicrophoneUNIT.ID) ||
                IsValidRmrLabel(_TIMP017D20MicrophoneUNIT.RmrLabel) ||
                IsValidRmrType(_TIMP017D20MicrophoneUNIT.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)	// Overload for recipe data
        {
            // Builds the prefix from sub-block number 6 and the ID (ID 12 gives "6,12,") and hands
            // it to the virtual overload. At this level that overload leaves configString
            // unchanged; a derived override can append its own parameters there.
            string configBeginning = String.Format("{0},{1},", (ushort)6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)	// Overload for delta recipe data
        {
            // No string to generate at this level
        }

        // Only using GetEPAGroupConfigString for group selection lists (e.g., recipe editor)!
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with the sub-block number and the ID, without a trailing
            // comma; ID 12 gives "6,12".
            configString = String.Format("{0},{1}", (ushort)6, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so the caller never gets back the text it passed in.
            macrostring = string.Empty;
            string stemp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); 
            switch (subBlockNumber)
            {
                case 6:
                    switch (parameterNumber)
                    {
                        case 1: // parameterName = "UNIT_MODEL"
                            break;
                        case 2: // parameterName = "UNIT_SN"
                            break;
                        case 3: // parameterName = "UNIT_PCB_NUMBER"
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the maximum sizes of the payload fields, 32 + 32 + 32 + 0 = 96, and returns it
            // as the decimal string "96". RmrLabel and RmrType are not counted.
            uint nPayloadLength = TIMP017D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize + TIMP017D20MicrophoneUNIT_UNIT_SN_MaxParameterSize + TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", nPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each value is padded with '\0' to 32 characters, with no separators. The appended
            // length is always 32 + 32 + 32 = 96. The
            // order matches the read order in SetEPACommandPayload.
            payload += TIMP017D20MicrophoneUNIT_UNIT_MODEL.PadRight(32, '\0');
            // PadRight never truncates, so the 32-character width relies on the setters having
            // rejected longer text; that keeps the fixed offsets used by SetEPACommandPayload
            // aligned. Appending to a null payload works, because string concatenation treats null
            // as empty.
            payload += TIMP017D20MicrophoneUNIT_UNIT_SN.PadRight(32, '\0');
            payload += TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER.PadRight(32, '\0');
        }

        /// <summary>
        /// Reads three 32-character slices at offsets 0, 32 and 64, strips NUL characters from both
        /// ends of each, and stores them through the setters. "MIC1" followed by 28 NULs yields the
        /// model "MIC1". A payload shorter than 96 characters makes Substring throw
        /// ArgumentOutOfRangeException, possibly after earlier fields were already set; a
        /// 40-character payload sets the model, then throws on the serial number.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            TIMP017D20MicrophoneUNIT_UNIT_MODEL = payload.Substring(index, 32).Trim('\0');
            index += 32;
            TIMP017D20MicrophoneUNIT_UNIT_SN = payload.Substring(index, 32).Trim('\0');
            index += 32;
            TIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER = payload.Substring(index, 32).Trim('\0');
            index += 32;

        }

        /// <summary>
        /// When false, every setter skips OnPropertyChanged, and OnPropertyChanged itself raises
        /// nothing. The flag stays off until this is called again with true, which the default
        /// argument supplies.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Validators
        //-------------------------------------------------------------------------------------------------------------------

        protected bool IsValidTIMP017D20MicrophoneUNIT_UNIT_MODEL(string timp017d20microphoneunit_unit_model)
        {
            bool valid = true;

            // Rejects null and text longer than 32 characters. The empty string is accepted, and
            // it is what SetDefaultValues assigns.
            if (timp017d20microphoneunit_unit_model == null || timp017d20microphoneunit_unit_model.Length < 0 || timp017d20microphoneunit_unit_model.Length > 32)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTIMP017D20MicrophoneUNIT_UNIT_SN(string timp017d20microphoneunit_unit_sn)
        {
            bool valid = true;

            if (timp017d20microphoneunit_unit_sn == null || timp017d20microphoneunit_unit_sn.Length < 0 || timp017d20microphoneunit_unit_sn.Length > 32)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTIMP017D20MicrophoneUNIT_UNIT_PCB_NUMBER(string timp017d20microphoneunit_unit_pcb_number)
        {
            bool valid = true;

            if (timp017d20microphoneunit_unit_pcb_number == null || timp017d20microphoneunit_unit_pcb_number.Length < 0 || timp017d20microphoneunit_unit_pcb_number.Length > 32)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// For a UInt32 argument, only values above 4294967040 return false. The ID setter clamps
        /// to that bound before calling this, so it stores every changed ID.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            // multi-parameter object
            else
            {
                if (id % 1 != 0 && id != 4294967040) valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Same null and length check as the other text validators, with a limit of 255
            // characters.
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

        //-------------------------------------------------------------------------------------------------------------------
        // Notification
        //-------------------------------------------------------------------------------------------------------------------
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the property name only when there is a subscriber and
        /// notifications are on. The setters check _SendNotification too, so either check alone
        /// suppresses the event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Update property value
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
