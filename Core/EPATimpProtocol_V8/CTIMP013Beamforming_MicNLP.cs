/*
 * Holds one NLP setting for a beamforming microphone block, together with an ID and two free-text
 * strings, and converts it to and from several text forms. Every write goes through the property
 * setters, which clamp the number into range, run the matching IsValid check and store only values
 * that pass. That covers direct assignment and the constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload. The config, group-config, macro and payload methods read the stored values
 * back out, tagging them with block number 4 and parameter 1. One shared _SendNotification flag
 * decides whether any setter raises PropertyChanged.
 */
using PelreTix;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;

namespace EPATimpProtocol_V8
{
    // Class CTIMP013Beamforming_MicNLP - PropertyName [TIMP013Beamforming_MicNLP]
    public class CTIMP013Beamforming_MicNLP : INotifyPropertyChanged
    {
        #region Struct

        /// <summary>
        /// All four stored values sit in this private struct, held by value; Equals and GetHashCode
        /// read its fields directly instead of going through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Beamforming_MicNLP
        {
            public byte NLP_SETTING;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        #endregion

        #region Declarations

        /// <summary>
        /// Until the constructor runs, the struct's strings are null and its numbers are zero.
        /// </summary>
        private STIMP013Beamforming_MicNLP _TIMP013Beamforming_MicNLP;

        #endregion

        #region Constructors

        public CTIMP013Beamforming_MicNLP()
        {
            // The strings are made empty before SetDefaultValues runs, so the fields hold non-null
            // text from the start. After that the setters refuse null, so RmrLabel and RmrType
            // never become null.
            _TIMP013Beamforming_MicNLP.RmrLabel = string.Empty;
            _TIMP013Beamforming_MicNLP.RmrType = string.Empty;
            // A new instance has no PropertyChanged handlers yet, so the default writes made here
            // raise no events.
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues copies the source's four values
        /// through the setters, so each one is clamped and validated again. A null source throws
        /// NullReferenceException when its first property is read.
        /// </summary>
        public CTIMP013Beamforming_MicNLP(CTIMP013Beamforming_MicNLP timp013beamforming_micnlp)
            : this()
        {
            SetValues(timp013beamforming_micnlp);
        }

        ~CTIMP013Beamforming_MicNLP()
        {
        }

        #endregion

        #region Properties

        public byte NLP_SETTING
        {
            get { return _TIMP013Beamforming_MicNLP.NLP_SETTING; }
            set
            {
                // Values above 3 are clamped to 3 before validation, so setting 9 stores 3. An
                // equal value skips the store, but PropertyChanged is still raised when
                // _SendNotification is true.
                if (value != _TIMP013Beamforming_MicNLP.NLP_SETTING)
                {
                    byte val = value;
                    if (val > 3) val = 3;
                    if (val < 0) val = 0;
                    if (IsValidNLP_SETTING(val)) _TIMP013Beamforming_MicNLP.NLP_SETTING = val;
                }
                if (_SendNotification) OnPropertyChanged("NLP_SETTING");
            }
        }

        public UInt32 ID
        {
            get { return _TIMP013Beamforming_MicNLP.ID; }
            set
            {
                // Values above 4294967040 are stored as 4294967040, so 4294967295 becomes
                // 4294967040. Smaller values are stored unchanged.
                if (value != _TIMP013Beamforming_MicNLP.ID)
                {
                    UInt32 val = value;
                    if (val > 4294967040) val = 4294967040;
                    if (val < 0) val = 0;
                    if (IsValidID(val)) _TIMP013Beamforming_MicNLP.ID = val;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013Beamforming_MicNLP.RmrLabel; }
            set
            {
                // Null, or a string longer than 255 characters, fails IsValidRmrLabel and leaves
                // the old value in place without an exception. The empty string is accepted.
                if (value != _TIMP013Beamforming_MicNLP.RmrLabel)
                {

                    string val = value;
                        if (IsValidRmrLabel(val)) _TIMP013Beamforming_MicNLP.RmrLabel = val;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP013Beamforming_MicNLP.RmrType; }
            set
            {
                // Follows the same rule as RmrLabel: null or more than 255 characters keeps the
                // previous value.
                if (value != _TIMP013Beamforming_MicNLP.RmrType)
                {

                    string val = value;
                        if (IsValidRmrType(val)) _TIMP013Beamforming_MicNLP.RmrType = val;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Additional XML Information

        /// <summary>
        /// NLP_SETTING is parameter 1, and its width of 3 is the field size used to encode and
        /// decode the command payload. ID and both strings have width 0, so they add nothing to
        /// GetEPAPayloadLength.
        /// </summary>
        public static UInt32 NLP_SETTING_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 NLP_SETTING_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 NLP_SETTING_PropertyID
        {
            get { return 1360; }
        }

        public static UInt32 ID_ParameterNumber
        {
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

        #endregion

        #region Default Value Methods

        /// <summary>
        /// Sets NLP_SETTING to 1, ID to 0 and both strings to empty, all through the setters.
        /// Because this method is virtual and called from the constructor, an override runs before
        /// a derived class's constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {


            NLP_SETTING = 1;

            ID = 0;

            RmrLabel = "";

            RmrType = "";
        }
    
        #endregion

        #region SetValues

        /// <summary>
        /// Copies in the order NLP_SETTING, ID, RmrLabel, RmrType. When notifications are on, a
        /// listener sees four PropertyChanged events in that order.
        /// </summary>
        public void SetValues(CTIMP013Beamforming_MicNLP timp013beamforming_micnlp)
        {
            NLP_SETTING = timp013beamforming_micnlp.NLP_SETTING;
            ID = timp013beamforming_micnlp.ID;
            RmrLabel = timp013beamforming_micnlp.RmrLabel;
            RmrType = timp013beamforming_micnlp.RmrType;
        }

        #endregion

        #region Compare Methods

        public override bool Equals(object other)
        {
            // Two instances are equal when all four stored fields match, with strings compared by
            // content. Any other type, and null, give false.
            return (other is CTIMP013Beamforming_MicNLP && _TIMP013Beamforming_MicNLP.NLP_SETTING == ((CTIMP013Beamforming_MicNLP)other)._TIMP013Beamforming_MicNLP.NLP_SETTING && _TIMP013Beamforming_MicNLP.ID == ((CTIMP013Beamforming_MicNLP)other)._TIMP013Beamforming_MicNLP.ID && _TIMP013Beamforming_MicNLP.RmrLabel == ((CTIMP013Beamforming_MicNLP)other)._TIMP013Beamforming_MicNLP.RmrLabel && _TIMP013Beamforming_MicNLP.RmrType == ((CTIMP013Beamforming_MicNLP)other)._TIMP013Beamforming_MicNLP.RmrType);
        }

        public override int GetHashCode()
        {
            // Hashes the same four fields that Equals compares, so equal instances give equal hash
            // codes. An instance used as a dictionary key must not be changed through its setters
            // while it is stored.
            return HashCode.Combine(_TIMP013Beamforming_MicNLP.NLP_SETTING, _TIMP013Beamforming_MicNLP.ID, _TIMP013Beamforming_MicNLP.RmrLabel, _TIMP013Beamforming_MicNLP.RmrType);
        }

        #endregion

        #region Validation Support Methods

        public virtual bool IsValid()
        {
            bool valid = false;
            if (IsValidNLP_SETTING(_TIMP013Beamforming_MicNLP.NLP_SETTING) == true) return true;
            if (IsValidID(_TIMP013Beamforming_MicNLP.ID) == true) return true;
            if (IsValidRmrLabel(_TIMP013Beamforming_MicNLP.RmrLabel) == true) return true;
            if (IsValidRmrType(_TIMP013Beamforming_MicNLP.RmrType) == true) return true;
            return valid;
        }

        #endregion

        #region Get String Methods

        // Get EPAConfig String 
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "4,<ID>," prefix. With ID 7 and NLP_SETTING 2, configString gains the
            // line "4,7,4,1,2" followed by CRLF.
            string configBeginning = String.Format("{0},{1},", ((ushort)4).ToString(), ID.ToString());
            GetEPAConfigString(configBeginning, ref configString);
        }

        // Get EPAConfig String 
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces: the caller's text is kept, and one CRLF-terminated
            // line is added after it. That line holds the prefix, block 4, parameter 1 and the NLP
            // value.
            configString = configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4).ToString(), ((ushort)1).ToString(), NLP_SETTING.ToString());
        }

        // Get EPAGroupConfig String 
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString with "4,<ID>" and no line
            // break, for example "4,7".
            configString = string.Format("{0},{1}", ((ushort)4).ToString(), ID.ToString());
        }

        // Get EPAMacro String
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so any pair other than block 4 with parameter 1 yields
            // an empty string. For prefix "M" and NLP_SETTING 2 the result is "M,2".
            macrostring = string.Empty;
            string header = String.Format("{0},{1},{2},", prefix, subBlockNumber.ToString(), parameterNumber.ToString());
            if (subBlockNumber == 4 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, NLP_SETTING.ToString());
            }

        }

        // Get EPA Payload Length String
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the field widths: 3 for NLP_SETTING plus 0 for ID gives "3".
            UInt32 length = 0;
            length += NLP_SETTING_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length.ToString());
        }

        // GetEPAPayload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Get NLP_SETTING
            payload = payload + C1Packet.ConvertNumberToString(NLP_SETTING, NLP_SETTING_MaxParameterSize, NLP_SETTING.ToString().Length);
        }

        // Set EPA Payload
        public virtual void SetEPACommandPayload(string payload)
        {
            // Decoding starts at the beginning of payload with a width of 3. Convert.ToByte throws
            // OverflowException for numbers outside 0–255. The result then passes through the
            // setter, so 4 to 255 end up stored as 3.
            Int32 payloadOffset = 0;

            // Set NLP_SETTING
            NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, NLP_SETTING_MaxParameterSize));
        }

        #endregion

        #region Additional Support Methods

        /// <summary>
        /// Turning this off silences every setter and OnPropertyChanged, while values are still
        /// stored.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts 0 through 3 inclusive. The setter clamps before calling it, so every clamped
        /// value passes.
        /// </summary>
        protected bool IsValidNLP_SETTING(byte nlp_setting)
        {
            bool valid = true;

            if (nlp_setting < 0 || nlp_setting > 3)
            {
                valid = false;
            }
            else if (nlp_setting % 1 != 0 && nlp_setting != 3)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Accepts values up to and including 4294967040, the same cap the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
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
        /// Rejects null and strings longer than 255 characters; lengths 0 to 255 pass.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null || rmrlabel.Length < (uint)0 || rmrlabel.Length > (uint)255)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || rmrtype.Length < (uint)0 || rmrtype.Length > (uint)255)
            {
                valid = false;
            }

            return valid;
        }

        #endregion

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler? PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks both for a subscriber and for _SendNotification, so a direct call stays
            // silent while notifications are off.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region Declarations
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Read by every setter and by OnPropertyChanged. It starts true, so new instances notify
        /// by default.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
    }
}
