/*
 * Holds one VoIP settings block as an ID and two label strings, plus a nested SYSTEM sub-block,
 * and turns them into comma-separated EPA config, group and macro strings. The public properties
 * validate each value before writing it into a private struct, then raise PropertyChanged unless
 * notifications are muted. Muting through SetSendNotification also reaches the nested sub-block.
 * Config and macro output starts with a "3000,<ID>," prefix or a sub-block number, and the nested
 * block adds its own parameters.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using EPATimpProtocol_V8;

namespace EPADravetroProtocol_V8
{
    public class CVoipSettings : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Raw values behind the public properties; setters write here only after validation
        /// passes.
        /// </summary>
        private SVoipSettings _VoipSettings;
        private CVoipSettingsSYSTEM _VoipSettingsSYSTEM = new CVoipSettingsSYSTEM();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, setters and OnPropertyChanged stay silent; SetSendNotification switches this
        /// for the whole tree.
        /// </summary>
        protected bool _SendNotification = true;

        public CVoipSettings()
        {
            // Sets the struct strings to empty rather than leaving them null before
            // SetDefaultValues runs them through the property setters.
            _VoipSettings.RmrLabel = string.Empty;
            _VoipSettings.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies defaults first, then SetValues overwrites them, so every field change
        /// raises PropertyChanged while notifications are on.
        /// </summary>
        public CVoipSettings(CVoipSettings voipsettings) : this()
        {
            SetValues(voipsettings);
        }

        ~CVoipSettings()
        {
        }

        public uint ID
        {
            get
            {
                return _VoipSettings.ID;
            }
            set
            {
                if (value != _VoipSettings.ID)
                {
                    uint v = value;
                    // Out-of-range input is clamped, not refused: 0xFFFFFFFF becomes 0xFFFFFF00,
                    // which then passes IsValidID.
                    if (v > 0xffffff00)
                    {
                        v = 0xffffff00;
                    }
                    if (v < 0)
                    {
                        v = 0;
                    }
                    if (IsValidID(v))
                    {
                        _VoipSettings.ID = v;
                    }
                }
                // Raised even when the value was unchanged or rejected, so listeners can't assume
                // the stored value changed.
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
                return _VoipSettings.RmrLabel;
            }
            set
            {
                if (value != _VoipSettings.RmrLabel)
                {
                    string v = value;
                    // A null or over-long label fails validation and the previous value stays,
                    // with no error reported.
                    if (IsValidRmrLabel(v))
                    {
                        _VoipSettings.RmrLabel = v;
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
                return _VoipSettings.RmrType;
            }
            set
            {
                if (value != _VoipSettings.RmrType)
                {
                    string v = value;
                    if (IsValidRmrType(v))
                    {
                        _VoipSettings.RmrType = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public CVoipSettingsSYSTEM VoipSettingsSYSTEM
        {
            get { return _VoipSettingsSYSTEM; }
            // Replacing the sub-block raises no PropertyChanged and does not carry over the
            // current notification setting.
            set { _VoipSettingsSYSTEM = value; }
        }

        /// <summary>
        /// Parameter number and max size are 0 for all three properties; only the PropertyID values
        /// differ.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 0x0000156c;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 0x00010003;
            }
        }

        public virtual void SetDefaultValues()
        {
            this.ID = 0;
            this.RmrLabel = @"";
            this.RmrType = @"";

            this.VoipSettingsSYSTEM.SetDefaultValues();
            // Sub-block ID 1 is the number GetEPAMacroString routes to this SYSTEM block.
            this.VoipSettingsSYSTEM.ID = 1;
        }

        public void SetValues(CVoipSettings voipsettings)
        {
            this.ID = voipsettings.ID;
            this.RmrLabel = voipsettings.RmrLabel;
            this.RmrType = voipsettings.RmrType;
            // Builds a new SYSTEM instance from the source's block, so the two objects don't hold
            // the same reference.
            this.VoipSettingsSYSTEM = new CVoipSettingsSYSTEM(voipsettings.VoipSettingsSYSTEM);
        }

        public override bool Equals(object other)
        {
            // Value comparison of the three struct fields, plus the nested block's own Equals.
            return other is CVoipSettings &&
                this._VoipSettings.ID == ((CVoipSettings)other)._VoipSettings.ID &&
                this._VoipSettings.RmrLabel == ((CVoipSettings)other)._VoipSettings.RmrLabel &&
                this._VoipSettings.RmrType == ((CVoipSettings)other)._VoipSettings.RmrType &&
                this._VoipSettingsSYSTEM.Equals(((CVoipSettings)other)._VoipSettingsSYSTEM);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Returns true as soon as any one of the three checks passes.
            return (IsValidID(_VoipSettings.ID) ||
                    IsValidRmrLabel(_VoipSettings.RmrLabel) ||
                    IsValidRmrType(_VoipSettings.RmrType)
                   );
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 5 the prefix is "3000,5,". It goes first to this class's own parameters,
            // then to the SYSTEM block.
            string configStringBeginning = string.Format("{0},{1},", (UInt16)3000, ID);

            // gather strings from CParameter class instances
            // create return string using the strings
            GetEPAConfigString(configStringBeginning, ref configString);

            // CSubBlock instances                        
            this._VoipSettingsSYSTEM.GetEPAConfigString(configStringBeginning, ref configString);
        }

        /// <summary>
        /// Empty here: this block adds no parameters of its own, so only the SYSTEM sub-block
        /// writes output.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with the bare "3000,<ID>" (e.g. "3000,5"), with no trailing
            // comma and no sub-block data.
            configString = string.Format("{0},{1}", (UInt16)3000, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string parameterstring;
            // Cleared first so that sub-block 3000 or an unknown number returns an empty string.
            macrostring = string.Empty;
            // Prefix "P", sub-block 1, parameter 2 gives "P,1,2,", which becomes the start string
            // handed to the SYSTEM block.
            parameterstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 3000:
                    break;
                case 1:
                    this._VoipSettingsSYSTEM.GetEPAMacroString(parameterstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is always "0".
            uint parameterMaxSize = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", parameterMaxSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            // Passed on so the nested block is muted or unmuted together with this one.
            _VoipSettingsSYSTEM.SetSendNotification(send);
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again, so direct calls from derived classes are muted as well.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        protected bool IsValidID(uint id)
        {
            // Valid unless id exceeds 0xFFFFFF00; the ID setter clamps before calling, so setter
            // input always passes.
            bool isValid = true;

            // range check
            if ((id < 0) ||
                (id > 0xFFFFFF00))
            {
                isValid = false;
            }

            // step value check
            if ((id % 1) != 0 && (id != 0xFFFFFF00))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Null or more than 255 characters fails; an empty string is valid and is the default.
            bool isValid = true;

            // length check
            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            // Same rule as the label: non-null and at most 255 characters.
            bool isValid = true;

            // length check
            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Byte-packed sequential layout for the three stored values; the class reaches them only
        /// through its properties and Equals.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
                                                     CharSet = System.Runtime.InteropServices.CharSet.Auto,
                                                     Pack = 1)]

        private struct SVoipSettings
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Compares only the nested sub-block, leaving ID and the two strings aside.
        /// </summary>
        public bool VoipSettingsSYSTEMEquals(CVoipSettingsSYSTEM other)
        {
            return this._VoipSettingsSYSTEM.Equals(other);
        }
    }
}
