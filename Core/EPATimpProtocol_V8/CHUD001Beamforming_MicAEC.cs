using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001Beamforming_MicAEC : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]    // keeps data in serially
        private struct SHUD001Beamforming_MicAEC
        {
            /// <summary>
            /// The setter keeps this in the range 0 to 2.
            /// </summary>
            public byte HUD001Beamforming_MicAEC_AEC_ENABLE; // 0=disable_AEC(def),_1=NL AEC,_2=bypass (do not modify)
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private SHUD001Beamforming_MicAEC _HUD001Beamforming_MicAEC;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        // CONSTRUCTORS
        public CHUD001Beamforming_MicAEC()
        {
            // The strings are set to empty before SetDefaultValues runs, so the string fields are
            // never null when the setters compare against them.
            _HUD001Beamforming_MicAEC.RmrLabel = string.Empty;
            _HUD001Beamforming_MicAEC.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The copy runs the defaults first and then copies each value through its setter. Copied
        /// values are therefore clamped and validated again, and each one raises a change event.
        /// </summary>
        public CHUD001Beamforming_MicAEC(CHUD001Beamforming_MicAEC hud001beamforming_micaec) : this() { SetValues(hud001beamforming_micaec); }
        ~CHUD001Beamforming_MicAEC() { }

        // PUBLIC PROPERTIES

        public byte HUD001Beamforming_MicAEC_AEC_ENABLE
        {
            get { return _HUD001Beamforming_MicAEC.HUD001Beamforming_MicAEC_AEC_ENABLE; }
            // Values above 2 are clamped to 2 before validation, so assigning 7 stores 2.
            // PropertyChanged is raised on every assignment while notifications are on, even when
            // the value is unchanged.
            set {if (value != _HUD001Beamforming_MicAEC.HUD001Beamforming_MicAEC_AEC_ENABLE) { { byte temp = value; if (temp > 2) { temp = 2; } if (temp < 0) { temp = 0; } if (IsValidHUD001Beamforming_MicAEC_AEC_ENABLE(temp)) _HUD001Beamforming_MicAEC.HUD001Beamforming_MicAEC_AEC_ENABLE = temp; } } if (this._SendNotification) OnPropertyChanged("HUD001Beamforming_MicAEC_AEC_ENABLE"); }
        }
        public UInt32 ID
        {
            get { return _HUD001Beamforming_MicAEC.ID; }
            // Values above 4294967040 are clamped to 4294967040, so assigning UInt32.MaxValue
            // stores 4294967040.
            set {if (value != _HUD001Beamforming_MicAEC.ID) { { UInt32 temp = value; if (temp > 4294967040) { temp = 4294967040; } if (temp < 0) { temp = 0; } if (IsValidID(temp)) _HUD001Beamforming_MicAEC.ID = temp; } } if (this._SendNotification) OnPropertyChanged("ID"); }
        }
        public string RmrLabel
        {
            get { return _HUD001Beamforming_MicAEC.RmrLabel; }
            // A null label or one longer than 255 characters is rejected without an error and the
            // old label is kept. The change event is still raised.
            set {if (value != _HUD001Beamforming_MicAEC.RmrLabel) { string temp = value; if (IsValidRmrLabel(temp)) _HUD001Beamforming_MicAEC.RmrLabel = temp; } if (this._SendNotification) OnPropertyChanged("RmrLabel"); }
        }
        public string RmrType
        {
            get { return _HUD001Beamforming_MicAEC.RmrType; }
            // A null type or one longer than 255 characters is rejected without an error and the
            // old type is kept. The change event is still raised.
            set {if (value != _HUD001Beamforming_MicAEC.RmrType) { string temp = value; if (IsValidRmrType(temp)) _HUD001Beamforming_MicAEC.RmrType = temp; } if (this._SendNotification) OnPropertyChanged("RmrType"); }
        }
        public static UInt32 HUD001Beamforming_MicAEC_AEC_ENABLE_ParameterNumber { get { return 1; } }
        public static UInt32 HUD001Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// The property IDs differ between the AEC and ALC classes only for the enable field. ID,
        /// RmrLabel and RmrType share the same IDs in both.
        /// </summary>
        public static UInt32 HUD001Beamforming_MicAEC_AEC_ENABLE_PropertyID { get { return 0x63E; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 0x1568; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 0x10002; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 0x10003; } }

        // PUBLIC METHODS

        public virtual void SetDefaultValues()
        {
            // The AEC mode defaults to 0. Defaults are applied through the setters, so subscribers
            // are notified.
            HUD001Beamforming_MicAEC_AEC_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CHUD001Beamforming_MicAEC hud001beamforming_micaec)
        {
                HUD001Beamforming_MicAEC_AEC_ENABLE = hud001beamforming_micaec.HUD001Beamforming_MicAEC_AEC_ENABLE;
                ID = hud001beamforming_micaec.ID;
                RmrLabel = hud001beamforming_micaec.RmrLabel;
                RmrType = hud001beamforming_micaec.RmrType;
        }

        public override bool Equals(System.Object other)
        {
            // Two instances are equal when all four stored fields match. Strings are compared by
            // ordinal value, and a null argument gives false.
            return (other is CHUD001Beamforming_MicAEC) &&
                (this._HUD001Beamforming_MicAEC.HUD001Beamforming_MicAEC_AEC_ENABLE == ((CHUD001Beamforming_MicAEC)other)._HUD001Beamforming_MicAEC.HUD001Beamforming_MicAEC_AEC_ENABLE) &&
                (this._HUD001Beamforming_MicAEC.ID == ((CHUD001Beamforming_MicAEC)other)._HUD001Beamforming_MicAEC.ID) &&
                (this._HUD001Beamforming_MicAEC.RmrLabel == ((CHUD001Beamforming_MicAEC)other)._HUD001Beamforming_MicAEC.RmrLabel) &&
                (this._HUD001Beamforming_MicAEC.RmrType == ((CHUD001Beamforming_MicAEC)other)._HUD001Beamforming_MicAEC.RmrType) &&
                true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This should be called from within the EPA execution thread
        /// Validates the structure.  Returns true if valid, false if invalid
        /// </summary>
        public virtual Boolean IsValid()
        {
            return IsValidHUD001Beamforming_MicAEC_AEC_ENABLE(this._HUD001Beamforming_MicAEC.HUD001Beamforming_MicAEC_AEC_ENABLE) ||
                IsValidID(this._HUD001Beamforming_MicAEC.ID) ||
                IsValidRmrLabel(this._HUD001Beamforming_MicAEC.RmrLabel) ||
                IsValidRmrType(this._HUD001Beamforming_MicAEC.RmrType) ||
                false;
        }

        /// <summary>
        /// Should be called from the EPA execution thread
        /// Fills in the passed string with the next set of characters to continue the configuration string
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line is prefixed with block 5 and this object's ID. With ID 7 and AEC mode 1,
            // the appended line is "5,7,5,1,1\r\n".
            string configBeginning = string.Format("{0},{1},", 5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Should be called from the EPA execution thread
        /// Fills in the passed string with the next set of characters to continue the configuration string
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends to configString, so callers can build several settings into one
            // configuration text. The caller must pass a non-null configBeginning.
            if (true) { configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, HUD001Beamforming_MicAEC_AEC_ENABLE); }
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string methods, this replaces configString instead of appending.
            // With ID 7 the result is "5,7".
            configString = string.Format("{0},{1}", 5, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string firstAddress = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 5, parameter 1 produces output. Any other address leaves macrostring
            // empty. With prefix "P" and mode 2 the result is "P,2".
            if (subBlockNumber == 5 && parameterNumber == 1) { macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicAEC_AEC_ENABLE); }
        }

        /// <summary>
        /// Should be called from the EPA execution thread
        /// Fills in the passed string with the next set of characters to continue the payloadLength string
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The enable field contributes 3 and ID contributes 0, so the reported length is
            // always "3". It must match the width used by the command payload methods.
            UInt32 parameterSizeSum = HUD001Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize +
                ID_MaxParameterSize +
                0;  // Add the boolean indication if a structure contains reconfigurable type (RmrLabel or RmrType) containers
            payloadLength = string.Format("{0}", parameterSizeSum);
        }

        /// <summary>
        /// Should be called from the EPA execution thread
        /// Fills in the passed string with one command payload. Intended for command messages.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The value is appended in a field of MaxParameterSize (3) characters. Its actual
            // digit count is also passed, which is 1 for any value 0 to 2.
            if (true) payload = payload + C1Packet.ConvertNumberToString(HUD001Beamforming_MicAEC_AEC_ENABLE, HUD001Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize, HUD001Beamforming_MicAEC_AEC_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Should be called from the EPA execution thread
        /// Fills in the the structure with the passed string (payload).  Intended for command messages.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int packetIndex = 0;
            // Reading always starts at index 0 with width 3. The result goes through the property
            // setter, so it is clamped to 2 and raises a change event like any other assignment.
            if (true) HUD001Beamforming_MicAEC_AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref packetIndex, HUD001Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off suppresses every PropertyChanged event until it is turned on again.
        /// Values still change while it is off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        // PROTECTED METHODS
        protected bool IsValidHUD001Beamforming_MicAEC_AEC_ENABLE(byte hud001beamforming_micaec_aec_enable)
        {
            bool result = true;
            // check to see if we're violating the Minimum constraint
            if (hud001beamforming_micaec_aec_enable < 0) { result = false; }
            // check to see if we're violating the Maximum constraint
            else if (hud001beamforming_micaec_aec_enable > 2) { result = false; }
            // check to see if we're violating the RestrictedValues constraint: 2 is allowed
            else if (((hud001beamforming_micaec_aec_enable % 1) != 0) && (hud001beamforming_micaec_aec_enable != 2)) { result = false; }
            return result;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            // check to see if we're violating the Minimum constraint
            if (id < 0) { result = false; }
            // check to see if we're violating the Maximum constraint
            else if (id > 4294967040) { result = false; }
            // check to see if we're violating the RestrictedValues constraint: 4294967040 is allowed
            else if (((id % 1) != 0) && (id != 4294967040)) { result = false; }
            return result;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            // check to see if we're violating the minLength constraint
            if (rmrlabel == null || rmrlabel.Length < 0) { result = false; }
            // check to see if we're violating the maxLength constraint
            else if (rmrlabel.Length > 255) { result = false; }
            return result;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            // check to see if we're violating the minLength constraint
            if (rmrtype == null || rmrtype.Length < 0) { result = false; }
            // check to see if we're violating the maxLength constraint
            else if (rmrtype.Length > 255) { result = false; }
            return result;
        }

        // PROPERTY CHANGED
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The notification flag is checked here as well as in the setters, so direct calls are
            // also silenced when notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }

    public class CHUD001Beamforming_MicALC : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]    // keeps data in serially
        private struct SHUD001Beamforming_MicALC
        {
            /// <summary>
            /// The setter keeps this in the range 0 to 2.
            /// </summary>
            public byte HUD001Beamforming_MicALC_ALC_ENABLE; // Turn on the adaptive Level Control Feature(do not modify)
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private SHUD001Beamforming_MicALC _HUD001Beamforming_MicALC;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        // CONSTRUCTORS
        public CHUD001Beamforming_MicALC()
        {
            // The strings are set to empty before SetDefaultValues runs, so the string fields are
            // never null when the setters compare against them.
            _HUD001Beamforming_MicALC.RmrLabel = string.Empty;
            _HUD001Beamforming_MicALC.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The copy runs the defaults first and then copies each value through its setter. Copied
        /// values are therefore clamped and validated again, and each one raises a change event.
        /// </summary>
        public CHUD001Beamforming_MicALC(CHUD001Beamforming_MicALC hud001beamforming_micalc) : this() { SetValues(hud001beamforming_micalc); }
        ~CHUD001Beamforming_MicALC() { }

        // PUBLIC PROPERTIES

        public byte HUD001Beamforming_MicALC_ALC_ENABLE
        {
            get { return _HUD001Beamforming_MicALC.HUD001Beamforming_MicALC_ALC_ENABLE; }
            // Values above 2 are clamped to 2 before validation, so assigning 7 stores 2.
            // PropertyChanged is raised on every assignment while notifications are on, even when
            // the value is unchanged.
            set {if (value != _HUD001Beamforming_MicALC.HUD001Beamforming_MicALC_ALC_ENABLE) { { byte temp = value; if (temp > 2) { temp = 2; } if (temp < 0) { temp = 0; } if (IsValidHUD001Beamforming_MicALC_ALC_ENABLE(temp)) _HUD001Beamforming_MicALC.HUD001Beamforming_MicALC_ALC_ENABLE = temp; } } if (this._SendNotification) OnPropertyChanged("HUD001Beamforming_MicALC_ALC_ENABLE"); }
        }
        public UInt32 ID
        {
            get { return _HUD001Beamforming_MicALC.ID; }
            // Values above 4294967040 are clamped to 4294967040, so assigning UInt32.MaxValue
            // stores 4294967040.
            set {if (value != _HUD001Beamforming_MicALC.ID) { { UInt32 temp = value; if (temp > 4294967040) { temp = 4294967040; } if (temp < 0) { temp = 0; } if (IsValidID(temp)) _HUD001Beamforming_MicALC.ID = temp; } } if (this._SendNotification) OnPropertyChanged("ID"); }
        }
        public string RmrLabel
        {
            get { return _HUD001Beamforming_MicALC.RmrLabel; }
            // A null label or one longer than 255 characters is rejected without an error and the
            // old label is kept. The change event is still raised.
            set {if (value != _HUD001Beamforming_MicALC.RmrLabel) { string temp = value; if (IsValidRmrLabel(temp)) _HUD001Beamforming_MicALC.RmrLabel = temp; } if (this._SendNotification) OnPropertyChanged("RmrLabel"); }
        }
        public string RmrType
        {
            get { return _HUD001Beamforming_MicALC.RmrType; }
            // A null type or one longer than 255 characters is rejected without an error and the
            // old type is kept. The change event is still raised.
            set {if (value != _HUD001Beamforming_MicALC.RmrType) { string temp = value; if (IsValidRmrType(temp)) _HUD001Beamforming_MicALC.RmrType = temp; } if (this._SendNotification) OnPropertyChanged("RmrType"); }
        }
        public static UInt32 HUD001Beamforming_MicALC_ALC_ENABLE_ParameterNumber { get { return 1; } }
        public static UInt32 HUD001Beamforming_MicALC_ALC_ENABLE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// The property IDs differ between the AEC and ALC classes only for the enable field. ID,
        /// RmrLabel and RmrType share the same IDs in both.
        /// </summary>
        public static UInt32 HUD001Beamforming_MicALC_ALC_ENABLE_PropertyID { get { return 0x63C; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 0x1568; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 0x10002; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 0x10003; } }

        // PUBLIC METHODS

        public virtual void SetDefaultValues()
        {
            // ALC defaults to 1, unlike AEC, which defaults to 0. Defaults are applied through the
            // setters, so subscribers are notified.
            HUD001Beamforming_MicALC_ALC_ENABLE = 1;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CHUD001Beamforming_MicALC hud001beamforming_micalc)
        {
                HUD001Beamforming_MicALC_ALC_ENABLE = hud001beamforming_micalc.HUD001Beamforming_MicALC_ALC_ENABLE;
                ID = hud001beamforming_micalc.ID;
                RmrLabel = hud001beamforming_micalc.RmrLabel;
                RmrType = hud001beamforming_micalc.RmrType;
        }

        public override bool Equals(System.Object other)
        {
            // Two instances are equal when all four stored fields match. Strings are compared by
            // ordinal value, and a null argument gives false.
            return (other is CHUD001Beamforming_MicALC) &&
                (this._HUD001Beamforming_MicALC.HUD001Beamforming_MicALC_ALC_ENABLE == ((CHUD001Beamforming_MicALC)other)._HUD001Beamforming_MicALC.HUD001Beamforming_MicALC_ALC_ENABLE) &&
                (this._HUD001Beamforming_MicALC.ID == ((CHUD001Beamforming_MicALC)other)._HUD001Beamforming_MicALC.ID) &&
                (this._HUD001Beamforming_MicALC.RmrLabel == ((CHUD001Beamforming_MicALC)other)._HUD001Beamforming_MicALC.RmrLabel) &&
                (this._HUD001Beamforming_MicALC.RmrType == ((CHUD001Beamforming_MicALC)other)._HUD001Beamforming_MicALC.RmrType) &&
                true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This should be called from within the EPA execution thread
        /// Validates the structure.  Returns true if valid, false if invalid
        /// </summary>
        public virtual Boolean IsValid()
        {
            return IsValidHUD001Beamforming_MicALC_ALC_ENABLE(this._HUD001Beamforming_MicALC.HUD001Beamforming_MicALC_ALC_ENABLE) ||
                IsValidID(this._HUD001Beamforming_MicALC.ID) ||
                IsValidRmrLabel(this._HUD001Beamforming_MicALC.RmrLabel) ||
                IsValidRmrType(this._HUD001Beamforming_MicALC.RmrType) ||
                false;
        }

        /// <summary>
        /// Should be called from the EPA execution thread
        /// Fills in the passed string with the next set of characters to continue the configuration string
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line is prefixed with block 3 and this object's ID. With ID 7 and ALC value 1,
            // the appended line is "3,7,3,1,1\r\n".
            string configBeginning = string.Format("{0},{1},", 3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Should be called from the EPA execution thread
        /// Fills in the passed string with the next set of characters to continue the configuration string
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends to configString, so callers can build several settings into one
            // configuration text. The caller must pass a non-null configBeginning.
            if (true) { configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, HUD001Beamforming_MicALC_ALC_ENABLE); }
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string methods, this replaces configString instead of appending.
            // With ID 7 the result is "3,7".
            configString = string.Format("{0},{1}", 3, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string firstAddress = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 3, parameter 1 produces output. Any other address leaves macrostring
            // empty. With prefix "P" and value 1 the result is "P,1".
            if (subBlockNumber == 3 && parameterNumber == 1) { macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicALC_ALC_ENABLE); }
        }

        /// <summary>
        /// Should be called from the EPA execution thread
        /// Fills in the passed string with the next set of characters to continue the payloadLength string
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The enable field contributes 3 and ID contributes 0, so the reported length is
            // always "3". It must match the width used by the command payload methods.
            UInt32 parameterSizeSum = HUD001Beamforming_MicALC_ALC_ENABLE_MaxParameterSize +
                ID_MaxParameterSize +
                0;  // Add the boolean indication if a structure contains reconfigurable type (RmrLabel or RmrType) containers
            payloadLength = string.Format("{0}", parameterSizeSum);
        }

        /// <summary>
        /// Should be called from the EPA execution thread
        /// Fills in the passed string with one command payload. Intended for command messages.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The value is appended in a field of MaxParameterSize (3) characters. Its actual
            // digit count is also passed, which is 1 for any value 0 to 2.
            if (true) payload = payload + C1Packet.ConvertNumberToString(HUD001Beamforming_MicALC_ALC_ENABLE, HUD001Beamforming_MicALC_ALC_ENABLE_MaxParameterSize, HUD001Beamforming_MicALC_ALC_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Should be called from the EPA execution thread
        /// Fills in the the structure with the passed string (payload).  Intended for command messages.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int packetIndex = 0;
            // Reading always starts at index 0 with width 3. The result goes through the property
            // setter, so it is clamped to 2 and raises a change event like any other assignment.
            if (true) HUD001Beamforming_MicALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref packetIndex, HUD001Beamforming_MicALC_ALC_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off suppresses every PropertyChanged event until it is turned on again.
        /// Values still change while it is off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        // PROTECTED METHODS
        protected bool IsValidHUD001Beamforming_MicALC_ALC_ENABLE(byte hud001beamforming_micalc_alc_enable)
        {
            bool result = true;
            // check to see if we're violating the Minimum constraint
            if (hud001beamforming_micalc_alc_enable < 0) { result = false; }
            // check to see if we're violating the Maximum constraint
            else if (hud001beamforming_micalc_alc_enable > 2) { result = false; }
            // check to see if we're violating the RestrictedValues constraint: 2 is allowed
            else if (((hud001beamforming_micalc_alc_enable % 1) != 0) && (hud001beamforming_micalc_alc_enable != 2)) { result = false; }
            return result;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            // check to see if we're violating the Minimum constraint
            if (id < 0) { result = false; }
            // check to see if we're violating the Maximum constraint
            else if (id > 4294967040) { result = false; }
            // check to see if we're violating the RestrictedValues constraint: 4294967040 is allowed
            else if (((id % 1) != 0) && (id != 4294967040)) { result = false; }
            return result;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            // check to see if we're violating the minLength constraint
            if (rmrlabel == null || rmrlabel.Length < 0) { result = false; }
            // check to see if we're violating the maxLength constraint
            else if (rmrlabel.Length > 255) { result = false; }
            return result;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            // check to see if we're violating the minLength constraint
            if (rmrtype == null || rmrtype.Length < 0) { result = false; }
            // check to see if we're violating the maxLength constraint
            else if (rmrtype.Length > 255) { result = false; }
            return result;
        }

        // PROPERTY CHANGED
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The notification flag is checked here as well as in the setters, so direct calls are
            // also silenced when notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }

}
