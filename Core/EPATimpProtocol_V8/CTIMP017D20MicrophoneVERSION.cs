/*
 * Holds a microphone's application version text, plus an ID and two Rmr strings, in a private
 * struct, with a validating property for each that raises PropertyChanged. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all assign through the setters, which drop
 * null or overlong text but still notify while notifications are on. The version text is the only
 * value in the EPA command payload: a single 128-character NUL-padded field, read back from offset
 * 0. The config-string methods build a prefix from sub-block number 5 and the ID, and Equals and
 * GetHashCode both use all four stored fields, so equal objects hash alike.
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
    // Class CTIMP017D20MicrophoneVERSION
    //-------------------------------------------------------------------------------------------------------------------
    public class CTIMP017D20MicrophoneVERSION : INotifyPropertyChanged
    {
        //-------------------------------------------------------------------------------------------------------------------
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017D20MicrophoneVERSION
        {
            /// <summary>
            /// Backing storage for every property. The setters write these fields in place, and
            /// Equals and GetHashCode read them directly.
            /// </summary>
            public String TIMP017D20MicrophoneVERSION_VERSION_APP_TX;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;

        }

        private STIMP017D20MicrophoneVERSION _TIMP017D20MicrophoneVERSION;
        // Unknown nodes and attributes (for forward compatibility)
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		// Send a parameter change notification only when this member is true
		protected bool _SendNotification = true;

        // Presets SerializableDataMemberWrapper with default values
        public CTIMP017D20MicrophoneVERSION()
        {
            // Setting the strings to String.Empty keeps them non-null before SetDefaultValues
            // runs. Because the setters never store null either, GetHashCode can call GetHashCode
            // on each string without a null check.
            _TIMP017D20MicrophoneVERSION.TIMP017D20MicrophoneVERSION_VERSION_APP_TX = String.Empty;
            _TIMP017D20MicrophoneVERSION.RmrLabel = String.Empty;
            _TIMP017D20MicrophoneVERSION.RmrType = String.Empty;
            SetDefaultValues();
        }

        // Initializes with copy of another SerializableDataMemberWrapper object
        public CTIMP017D20MicrophoneVERSION(CTIMP017D20MicrophoneVERSION timp017d20microphoneversion)
            : this()
        {
            // this() has already applied the defaults. SetValues then copies through the setters,
            // revalidating each value. A null argument throws NullReferenceException on the first
            // property read.
            SetValues(timp017d20microphoneversion);
        }

        ~CTIMP017D20MicrophoneVERSION()
        {
        }

        /// <summary>
        /// Stores the text only when it differs from the current value and passes the validator
        /// (non-null, at most 128 characters); a 200-character string is dropped and the old text
        /// kept. PropertyChanged is raised either way while notifications are on.
        /// </summary>
        public String TIMP017D20MicrophoneVERSION_VERSION_APP_TX
        {
            get
            {
                return _TIMP017D20MicrophoneVERSION.TIMP017D20MicrophoneVERSION_VERSION_APP_TX;
            }
            set
            {
                if (value != _TIMP017D20MicrophoneVERSION.TIMP017D20MicrophoneVERSION_VERSION_APP_TX)
                {
                    String finalValue = value;

                    if (IsValidTIMP017D20MicrophoneVERSION_VERSION_APP_TX(finalValue))
                    {
                        _TIMP017D20MicrophoneVERSION.TIMP017D20MicrophoneVERSION_VERSION_APP_TX = finalValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneVERSION_VERSION_APP_TX");
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Parameter "VERSION_APP_TX" information
        //-------------------------------------------------------------------------------------------------------------------
        public static uint TIMP017D20MicrophoneVERSION_VERSION_APP_TX_ParameterNumber
        {
            // Parameter 1 of sub-block 5, and the only value this class writes to the command
            // payload.
            get { return 1; }
        }
        public static uint TIMP017D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize
        {
            // Width of the version field. The validator cap, the padding in GetEPACommandPayload,
            // the slice in SetEPACommandPayload and GetEPAPayloadLength all use 128.
            get { return 128; }
        }
        public static uint TIMP017D20MicrophoneVERSION_VERSION_APP_TX_PropertyID
        {
            get { return 2152; }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to 4294967040 before validation, so 4294967295 is
        /// stored as 4294967040. Notification is raised even when the value is unchanged.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP017D20MicrophoneVERSION.ID;
            }
            set
            {
                if (value != _TIMP017D20MicrophoneVERSION.ID)
                {
                    UInt32 finalValue = value;

                    if (finalValue > 4294967040) finalValue = 4294967040;
                    if (finalValue < 0) finalValue = 0;
                    if (IsValidID(finalValue))
                    {
                        _TIMP017D20MicrophoneVERSION.ID = finalValue;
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
            // Zero because the ID is not in the command payload, so it adds nothing to the payload
            // length.
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// Same pattern as the version property, with a 255-character limit. RmrLabel and RmrType
        /// are not part of the payload or config strings.
        /// </summary>
        public String RmrLabel
        {
            get
            {
                return _TIMP017D20MicrophoneVERSION.RmrLabel;
            }
            set
            {
                if (value != _TIMP017D20MicrophoneVERSION.RmrLabel)
                {
                    String finalValue = value;

                    if (IsValidRmrLabel(finalValue))
                    {
                        _TIMP017D20MicrophoneVERSION.RmrLabel = finalValue;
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
                return _TIMP017D20MicrophoneVERSION.RmrType;
            }
            set
            {
                if (value != _TIMP017D20MicrophoneVERSION.RmrType)
                {
                    String finalValue = value;

                    if (IsValidRmrType(finalValue))
                    {
                        _TIMP017D20MicrophoneVERSION.RmrType = finalValue;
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
            // Each default goes through its setter, so with notifications on this raises four
            // PropertyChanged events.
            TIMP017D20MicrophoneVERSION_VERSION_APP_TX = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Set all properties from a value container
        //-------------------------------------------------------------------------------------------------------------------
        public void SetValues(CTIMP017D20MicrophoneVERSION timp017d20microphoneversion)
        {
            // Copies through the setters in declaration order, one notification per property. The
            // source already meets the same validators, so every value is accepted.
            TIMP017D20MicrophoneVERSION_VERSION_APP_TX = timp017d20microphoneversion.TIMP017D20MicrophoneVERSION_VERSION_APP_TX;
            ID = timp017d20microphoneversion.ID;
            RmrLabel = timp017d20microphoneversion.RmrLabel;
            RmrType = timp017d20microphoneversion.RmrType;
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Compare properties with that of another container object
        //-------------------------------------------------------------------------------------------------------------------
        public override bool Equals(object other)
        {
            // Compares all four stored fields by value, using ordinal string comparison. A
            // non-CTIMP017D20MicrophoneVERSION or null argument gives false.
            return
                other is CTIMP017D20MicrophoneVERSION &&
                _TIMP017D20MicrophoneVERSION.TIMP017D20MicrophoneVERSION_VERSION_APP_TX == ((CTIMP017D20MicrophoneVERSION)other)._TIMP017D20MicrophoneVERSION.TIMP017D20MicrophoneVERSION_VERSION_APP_TX &&
                _TIMP017D20MicrophoneVERSION.ID == ((CTIMP017D20MicrophoneVERSION)other)._TIMP017D20MicrophoneVERSION.ID &&
                _TIMP017D20MicrophoneVERSION.RmrLabel == ((CTIMP017D20MicrophoneVERSION)other)._TIMP017D20MicrophoneVERSION.RmrLabel &&
                _TIMP017D20MicrophoneVERSION.RmrType == ((CTIMP017D20MicrophoneVERSION)other)._TIMP017D20MicrophoneVERSION.RmrType;
        }


        //-------------------------------------------------------------------------------------------------------------------
        // Returns hash code
        //-------------------------------------------------------------------------------------------------------------------
        public override int GetHashCode()
        {
            // Unchecked lets the multiply-and-add wrap on overflow instead of throwing in a
            // checked build. The result is ((((17*31+h1)*31+h2)*31+h3)*31+h4), where h1 to h4 are
            // the field hashes in declaration order. It uses the same fields as Equals, so equal
            // objects get equal hashes.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017D20MicrophoneVERSION.TIMP017D20MicrophoneVERSION_VERSION_APP_TX.GetHashCode();
                hash = hash * 31 + _TIMP017D20MicrophoneVERSION.ID.GetHashCode();
                hash = hash * 31 + _TIMP017D20MicrophoneVERSION.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP017D20MicrophoneVERSION.RmrType.GetHashCode();
                return hash;
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Validate object properties
        //-------------------------------------------------------------------------------------------------------------------
        public virtual bool IsValid()
        {
            return
                IsValidTIMP017D20MicrophoneVERSION_VERSION_APP_TX(_TIMP017D20MicrophoneVERSION.TIMP017D20MicrophoneVERSION_VERSION_APP_TX) ||
                IsValidID(_TIMP017D20MicrophoneVERSION.ID) ||
                IsValidRmrLabel(_TIMP017D20MicrophoneVERSION.RmrLabel) ||
                IsValidRmrType(_TIMP017D20MicrophoneVERSION.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)	// Overload for recipe data
        {
            // Prefix of sub-block number 5 and the ID; ID 12 gives "5,12,". The virtual overload
            // it calls leaves configString unchanged at this level.
            string configBeginning = String.Format("{0},{1},", (ushort)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)	// Overload for delta recipe data
        {
            // No string to generate at this level
        }

        // Only using GetEPAGroupConfigString for group selection lists (e.g., recipe editor)!
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with no trailing comma; ID 12 gives "5,12".
            configString = String.Format("{0},{1}", (ushort)5, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so the caller never gets back the text it passed in.
            macrostring = string.Empty;
            string stemp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); 
            switch (subBlockNumber)
            {
                case 5:
                    switch (parameterNumber)
                    {
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds 128 + 0 and returns "128", matching the single padded field that
            // GetEPACommandPayload appends.
            uint nPayloadLength = TIMP017D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", nPayloadLength);
        }

        /// <summary>
        /// PadRight never truncates, so the fixed 128-character width depends on the setter having
        /// rejected longer text. A null payload is treated as empty by string concatenation.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The version text is appended padded with NULs to 128 characters. A 5-character version
            // adds 5 characters and 123 NULs.
            payload += TIMP017D20MicrophoneVERSION_VERSION_APP_TX.PadRight(128, '\0');
        }

        /// <summary>
        /// Takes the first 128 characters, strips NUL characters from both ends and stores the
        /// result through the setter; any characters past 128 are ignored. A payload shorter than
        /// 128 characters makes Substring throw ArgumentOutOfRangeException before anything is
        /// stored.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            TIMP017D20MicrophoneVERSION_VERSION_APP_TX = payload.Substring(index, 128).Trim('\0');
            index += 128;

        }

        /// <summary>
        /// When false, the setters and OnPropertyChanged raise no events until this is called again
        /// with true, which the default argument supplies.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Validators
        //-------------------------------------------------------------------------------------------------------------------

        protected bool IsValidTIMP017D20MicrophoneVERSION_VERSION_APP_TX(string timp017d20microphoneversion_version_app_tx)
        {
            bool valid = true;

            // Rejects null and text longer than 128 characters. The empty string passes, and it is
            // what SetDefaultValues assigns.
            if (timp017d20microphoneversion_version_app_tx == null || timp017d20microphoneversion_version_app_tx.Length < 0 || timp017d20microphoneversion_version_app_tx.Length > 128)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// For a UInt32 argument, only values above 4294967040 return false, and the ID setter
        /// clamps to that bound before calling this.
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

            // Same null and length check as the version validator, with a limit of 255 characters.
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
        /// Raises PropertyChanged only with a subscriber and with notifications on. The setters
        /// check the same flag, so either check alone suppresses the event.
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
