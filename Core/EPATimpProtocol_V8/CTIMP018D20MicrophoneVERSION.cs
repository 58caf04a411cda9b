/*
 * Holds a microphone version record whose one payload field is a version text of up to 128
 * characters, plus an ID and two label strings. Setters validate each value, store it in a private
 * struct and raise PropertyChanged unless notifications are off. The payload methods pad or slice
 * that text to a fixed 128-character slot, and the config strings carry sub-block number 5 with
 * the ID. Construction seeds empty strings, then applies defaults through the setters.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public class CTIMP018D20MicrophoneVERSION : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store shared by all properties, compared field by field in Equals and hashed in
        /// GetHashCode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018D20MicrophoneVERSION
        {
            public string TIMP018D20MicrophoneVERSION_VERSION_APP_TX;

            public UInt32 ID;

            public string RmrLabel;
            public string RmrType;
        }

        private STIMP018D20MicrophoneVERSION _TIMP018D20MicrophoneVERSION;
        /// <summary>Nodes inside the appNode that do not ID as a property.</summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>Attributes of the appNode that do not ID as a property.</summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>Controls if OnPropertyChanged calls the event 'PropertyChanged'.</summary>
        protected bool _SendNotification = true;
#pragma warning disable CS8618

        /// <summary>
        /// Seeding the strings with empty values keeps them non-null from the start. Since the
        /// setters reject null, GetHashCode never calls GetHashCode on a null string.
        /// </summary>
        public CTIMP018D20MicrophoneVERSION()
        {
            _TIMP018D20MicrophoneVERSION.TIMP018D20MicrophoneVERSION_VERSION_APP_TX = string.Empty;
            _TIMP018D20MicrophoneVERSION.RmrLabel = string.Empty;
            _TIMP018D20MicrophoneVERSION.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first, then each source value is copied through the setters and
        /// revalidated. A null argument throws NullReferenceException.
        /// </summary>
        public CTIMP018D20MicrophoneVERSION(CTIMP018D20MicrophoneVERSION timp018d20microphoneversion)
            : this()
        {
            SetValues(timp018d20microphoneversion);
        }
#pragma warning restore CS8618

        ~CTIMP018D20MicrophoneVERSION() { }

        #region Properties
        public string TIMP018D20MicrophoneVERSION_VERSION_APP_TX
        {
            get { return _TIMP018D20MicrophoneVERSION.TIMP018D20MicrophoneVERSION_VERSION_APP_TX; }
            set
            {
                // A differing value is stored only if it is non-null and at most 128 characters;
                // otherwise it is dropped and the old text kept. PropertyChanged fires below in
                // either case.
                if (value != _TIMP018D20MicrophoneVERSION.TIMP018D20MicrophoneVERSION_VERSION_APP_TX)
                {
                    string targetValue = value;
                    if (IsValidTIMP018D20MicrophoneVERSION_VERSION_APP_TX(targetValue)) _TIMP018D20MicrophoneVERSION.TIMP018D20MicrophoneVERSION_VERSION_APP_TX = targetValue;
                }
                if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneVERSION_VERSION_APP_TX");
            }
        }
        public UInt32 ID
        {
            get { return _TIMP018D20MicrophoneVERSION.ID; }
            set
            {
                if (value != _TIMP018D20MicrophoneVERSION.ID)
                {
                    UInt32 targetValue = value;
                    // Values over 4294967040 are clamped to it, so a stored ID never exceeds that
                    // bound.
                    if (targetValue > 4294967040) targetValue = 4294967040;
                    if (targetValue < 0) targetValue = 0;
                    if (IsValidID(targetValue)) _TIMP018D20MicrophoneVERSION.ID = targetValue;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP018D20MicrophoneVERSION.RmrLabel; }
            set
            {
                if (value != _TIMP018D20MicrophoneVERSION.RmrLabel)
                {
                    string targetValue = value;
                    if (IsValidRmrLabel(targetValue)) _TIMP018D20MicrophoneVERSION.RmrLabel = targetValue;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP018D20MicrophoneVERSION.RmrType; }
            set
            {
                if (value != _TIMP018D20MicrophoneVERSION.RmrType)
                {
                    string targetValue = value;
                    if (IsValidRmrType(targetValue)) _TIMP018D20MicrophoneVERSION.RmrType = targetValue;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region Macro Properies
        /// <summary>
        /// The version text is parameter 1 with a 128-character slot; ID and the labels have size 0
        /// and are not in the payload. The validator repeats the literal 128, so both must change
        /// together.
        /// </summary>
        public static UInt32 TIMP018D20MicrophoneVERSION_VERSION_APP_TX_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP018D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize { get { return 128; } }
        public static UInt32 TIMP018D20MicrophoneVERSION_VERSION_APP_TX_PropertyID { get { return 2192; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Methods
        public virtual void SetDefaultValues()
        {
            TIMP018D20MicrophoneVERSION_VERSION_APP_TX = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        public void SetValues(CTIMP018D20MicrophoneVERSION timp018d20microphoneversion)
        {
            TIMP018D20MicrophoneVERSION_VERSION_APP_TX = timp018d20microphoneversion.TIMP018D20MicrophoneVERSION_VERSION_APP_TX;
            ID = timp018d20microphoneversion.ID;
            RmrLabel = timp018d20microphoneversion.RmrLabel;
            RmrType = timp018d20microphoneversion.RmrType;
        }
#pragma warning disable CS8625
        /// <summary>
        /// Compares all four fields by value, strings by ordinal content. A null argument, or one
        /// that is not this class or a subclass, yields false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP018D20MicrophoneVERSION &&
                _TIMP018D20MicrophoneVERSION.TIMP018D20MicrophoneVERSION_VERSION_APP_TX == ((CTIMP018D20MicrophoneVERSION)other)._TIMP018D20MicrophoneVERSION.TIMP018D20MicrophoneVERSION_VERSION_APP_TX &&
                _TIMP018D20MicrophoneVERSION.ID == ((CTIMP018D20MicrophoneVERSION)other)._TIMP018D20MicrophoneVERSION.ID &&
                _TIMP018D20MicrophoneVERSION.RmrLabel == ((CTIMP018D20MicrophoneVERSION)other)._TIMP018D20MicrophoneVERSION.RmrLabel &&
                _TIMP018D20MicrophoneVERSION.RmrType == ((CTIMP018D20MicrophoneVERSION)other)._TIMP018D20MicrophoneVERSION.RmrType
                );
        }
#pragma warning restore CS8625
        /// <summary>
        /// Combines the same four fields Equals compares, so equal instances hash alike. The
        /// unchecked block lets the multiply wrap instead of throwing under a checked build. For
        /// example, the seed 17 times 31 is 527 before the text's hash is added.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP018D20MicrophoneVERSION.TIMP018D20MicrophoneVERSION_VERSION_APP_TX.GetHashCode();
                hash = hash * 31 + _TIMP018D20MicrophoneVERSION.ID.GetHashCode();
                hash = hash * 31 + _TIMP018D20MicrophoneVERSION.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP018D20MicrophoneVERSION.RmrType.GetHashCode();
                return hash;
            }
        }
        /// <summary> Returns true if all the data is valid for its given type </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidTIMP018D20MicrophoneVERSION_VERSION_APP_TX(TIMP018D20MicrophoneVERSION_VERSION_APP_TX) ||
                IsValidID(ID) ||
                IsValidRmrLabel(RmrLabel) ||
                IsValidRmrType(RmrType)
                );
        }
        /// <summary>
        /// Prefix uses sub-block number 5, so ID 7 gives "5,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBegining = string.Format("{0},{1},", (ushort)(5), ID);
            GetEPAConfigString(configBegining, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Replaces configString rather than appending; ID 7 yields "5,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)5, ID);
        }
        /// <summary>
        /// Clears macrostring first. Only sub-block 5 with parameter 1, the version text's
        /// ParameterNumber, reaches a case.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string keyString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 5:
                    switch ((parameterNumber))
                    {
                            case 1:
                                break;
                    }
                    break;
            }
        }
        /// <summary>
        /// 128 for the version text plus 0 for ID gives "128", the width GetEPACommandPayload
        /// appends.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;
            length += TIMP018D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends the version text padded with NULs to its fixed 128-character slot.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Valid text is at most 128 characters, so PadRight yields exactly 128; "1.0" is
            // followed by 125 NULs.
            payload = payload + TIMP018D20MicrophoneVERSION_VERSION_APP_TX.PadRight((Int32)TIMP018D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize, '\0');
        }
        /// <summary>
        /// Reads characters 0 to 127 and trims NULs from both ends before the setter revalidates. A
        /// payload under 128 characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int p = 0;
            TIMP018D20MicrophoneVERSION_VERSION_APP_TX = payload.Substring(p, (Int32)TIMP018D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize).Trim(new char[] { '\0' });
            p += (Int32)TIMP018D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize;
        }
        #endregion

        #region Property Checkers
        /// <summary>
        /// Turning this off suppresses notifications from every setter, while values are still
        /// validated and stored.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts non-null text of up to 128 characters, the empty string included.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneVERSION_VERSION_APP_TX(string timp018d20microphoneversion_version_app_tx) { bool valid = true; if (timp018d20microphoneversion_version_app_tx == null || timp018d20microphoneversion_version_app_tx.Length < 0 || timp018d20microphoneversion_version_app_tx.Length > 128) valid = false; return valid; }
        protected bool IsValidID(UInt32 id) { bool valid = true; if (id < 0 || id > 4294967040) valid = false; else if (id % 1 != 0 && id != 4294967040) valid = false; return valid; }
        protected bool IsValidRmrLabel(string rmrlabel) { bool valid = true; if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false; return valid; }
        protected bool IsValidRmrType(string rmrtype) { bool valid = true; if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false; return valid; }
        #endregion

        #region Events
        public virtual event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when there is a subscriber and notifications are on.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
