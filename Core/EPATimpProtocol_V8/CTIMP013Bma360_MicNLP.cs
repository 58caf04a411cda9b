/*
 * Holds a one-byte setting limited to 0–3, an ID and two text fields for a block that its config
 * and macro strings label with sub-block number 6. It turns the setting into comma-separated
 * config lines, macro fragments and a fixed-width command payload. Every write goes through the
 * property setters, including construction, defaulting and copying. Each setter clamps numbers,
 * keeps the old value when a check fails, and then raises PropertyChanged. The private struct is
 * the only storage, and SetSendNotification switches events off or on for all four properties at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;

using EPATimpProtocol_V8;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013Bma360_MicNLP : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential, 1-byte-packed layout; the struct is reached only through this class's
        /// properties, Equals and GetHashCode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013Bma360_MicNLP
        {
            public byte TIMP013Bma360_MicNLP_NLP_SETTING; 
    		public uint ID; 
    		public string RmrLabel;
    		public string RmrType; 
        }

        /// <summary>
        /// Single backing store for all four properties; Equals, GetHashCode and IsValid read its
        /// fields directly, without going through the setters.
        /// </summary>
        private STIMP013Bma360_MicNLP _TIMP013Bma360_MicNLP;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, no PropertyChanged event is raised; SetSendNotification toggles it.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP013Bma360_MicNLP()
        {
            // The struct's strings start out null. Setting them to empty first means the
            // defaulting setters find the values equal, and the fields are never null.
            _TIMP013Bma360_MicNLP.RmrLabel = String.Empty; 
            _TIMP013Bma360_MicNLP.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues copies the source
        /// through the setters, so clamping and checks run again. A null source throws
        /// NullReferenceException.
        /// </summary>
        public CTIMP013Bma360_MicNLP(CTIMP013Bma360_MicNLP timp013bma360_micnlp) : this()
        {
            SetValues(timp013bma360_micnlp);
        }

        ~CTIMP013Bma360_MicNLP()
        {
        }

        public byte TIMP013Bma360_MicNLP_NLP_SETTING
        {
            get { return _TIMP013Bma360_MicNLP.TIMP013Bma360_MicNLP_NLP_SETTING; }
            // An unchanged or rejected value leaves the field as it is, yet PropertyChanged is
            // still raised whenever notifications are on.
            set
            {
                if (value != _TIMP013Bma360_MicNLP.TIMP013Bma360_MicNLP_NLP_SETTING)
                {
                    byte newValue = value;
                    // Clamps instead of rejecting: assigning 7 stores 3, while assigning 2 stores
                    // 2.
                    if (newValue > 3)
                        newValue = 3;
                    if (newValue < 0)
                        newValue = 0;     
                    if (IsValidTIMP013Bma360_MicNLP_NLP_SETTING(newValue))
                        _TIMP013Bma360_MicNLP.TIMP013Bma360_MicNLP_NLP_SETTING = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP013Bma360_MicNLP_NLP_SETTING");
            }
        }

        public uint ID
        {
            get { return _TIMP013Bma360_MicNLP.ID; }
            set
            {
                if (value != _TIMP013Bma360_MicNLP.ID)
                {
                    uint newValue = value;
                    // Values above 0xffffff00 are clamped, so assigning 0xffffffff stores
                    // 0xffffff00.
                    if (newValue > 0xffffff00)
                        newValue = 0xffffff00;
                    if (newValue < 0x00000000)
                        newValue = 0x00000000;     
                    if (IsValidID(newValue))
                        _TIMP013Bma360_MicNLP.ID = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013Bma360_MicNLP.RmrLabel; }
            set
            {
                // A null label, or one longer than 255 characters, fails IsValidRmrLabel, and the
                // previous label stays.
                if (value != _TIMP013Bma360_MicNLP.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                        _TIMP013Bma360_MicNLP.RmrLabel = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP013Bma360_MicNLP.RmrType; }
            set
            {
                if (value != _TIMP013Bma360_MicNLP.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                        _TIMP013Bma360_MicNLP.RmrType = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Per-parameter metadata: only the setting has a parameter number (1) and a nonzero
        /// payload width (3). ID and the text fields add 0 to the payload size.
        /// </summary>
        public static uint TIMP013Bma360_MicNLP_NLP_SETTING_ParameterNumber => 1;
        public static uint TIMP013Bma360_MicNLP_NLP_SETTING_MaxParameterSize => 3;
        public static uint TIMP013Bma360_MicNLP_NLP_SETTING_PropertyID => 3440;
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;
        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 0x00010002;
        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 0x00010003;
        /// <summary>
        /// Assigns through the setters, so each default raises PropertyChanged when notifications
        /// are on and a subscriber is attached. The setting defaults to 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bma360_MicNLP_NLP_SETTING = 1;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies each field through this object's setters, so the source must not be null.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicNLP timp013bma360_micnlp)
        {
            TIMP013Bma360_MicNLP_NLP_SETTING = timp013bma360_micnlp.TIMP013Bma360_MicNLP_NLP_SETTING; 
            ID = timp013bma360_micnlp.ID; 
            RmrLabel = timp013bma360_micnlp.RmrLabel; 
            RmrType = timp013bma360_micnlp.RmrType; 
        }
        /// <summary>
        /// Compares all four stored fields, with strings compared by content; null or any other
        /// type yields false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP013Bma360_MicNLP &&
                _TIMP013Bma360_MicNLP.TIMP013Bma360_MicNLP_NLP_SETTING == ((CTIMP013Bma360_MicNLP)other)._TIMP013Bma360_MicNLP.TIMP013Bma360_MicNLP_NLP_SETTING && 
                _TIMP013Bma360_MicNLP.ID == ((CTIMP013Bma360_MicNLP)other)._TIMP013Bma360_MicNLP.ID && 
                _TIMP013Bma360_MicNLP.RmrLabel == ((CTIMP013Bma360_MicNLP)other)._TIMP013Bma360_MicNLP.RmrLabel && 
                _TIMP013Bma360_MicNLP.RmrType == ((CTIMP013Bma360_MicNLP)other)._TIMP013Bma360_MicNLP.RmrType); 
        }
        /// <summary>
        /// Hash codes come from the same fields that Equals compares, so two equal models
        /// hash alike in dictionaries and sets.
        /// </summary>
        public override int GetHashCode() { unchecked { return ((_TIMP013Bma360_MicNLP.TIMP013Bma360_MicNLP_NLP_SETTING * 397 ^ (int)_TIMP013Bma360_MicNLP.ID) * 397 ^ (_TIMP013Bma360_MicNLP.RmrLabel?.GetHashCode() ?? 0)) * 397 ^ (_TIMP013Bma360_MicNLP.RmrType?.GetHashCode() ?? 0); } }
        /// <summary>
        /// Returns true as soon as any one stored field passes its own check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidTIMP013Bma360_MicNLP_NLP_SETTING(_TIMP013Bma360_MicNLP.TIMP013Bma360_MicNLP_NLP_SETTING) || 
                IsValidID(_TIMP013Bma360_MicNLP.ID) || 
                IsValidRmrLabel(_TIMP013Bma360_MicNLP.RmrLabel) || 
                IsValidRmrType(_TIMP013Bma360_MicNLP.RmrType) 
            );
        }
        /// <summary>
        /// Builds the prefix from block number 6 and the ID. With ID 5 and setting 2, the appended
        /// line is 6,5,6,1,2 followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = $"{(ushort)6},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends rather than replaces, so several blocks can build up one string. The caller's
        /// prefix is followed by sub-block 6, parameter 1 and the setting value, ending in CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += $"{configBeginning}{(ushort)6},{(ushort)1},{TIMP013Bma360_MicNLP_NLP_SETTING}\r\n";
        }
        /// <summary>
        /// Overwrites configString with only the block number and ID, giving 6,5 for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{(ushort)6},{ID}";
        }
        /// <summary>
        /// Clears the output first, so any sub-block other than 6 or parameter other than 1 yields
        /// an empty string. Prefix P with setting 2 gives P,2.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 6)
            {
                if (parameterNumber == 1)
                    macrostring = $"{prefix},{TIMP013Bma360_MicNLP_NLP_SETTING}";
            }
        }
        /// <summary>
        /// Sums the constant widths 3 + 0, so the result is always the text 3.
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength)
        {
            uint payloadsize = 0;
            payloadsize += TIMP013Bma360_MicNLP_NLP_SETTING_MaxParameterSize; 
            payloadsize += ID_MaxParameterSize; 
            payloadLength = $"{payloadsize}";
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, its reserved width of 3 and the length of its decimal text (1 for
            // any value from 0 to 3) to C1Packet.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicNLP_NLP_SETTING, TIMP013Bma360_MicNLP_NLP_SETTING_MaxParameterSize, TIMP013Bma360_MicNLP_NLP_SETTING.ToString().Length); 
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parses from the start of the payload, up to the 3-character width. A number above
            // 255 makes Convert.ToByte throw OverflowException, while 4 to 255 are clamped to 3 by
            // the setter.
            int offset = 0; 
            TIMP013Bma360_MicNLP_NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bma360_MicNLP_NLP_SETTING_MaxParameterSize));
        }
        /// <summary>
        /// Affects only later writes; changes made while it was off raise no event afterwards.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        protected bool IsValidTIMP013Bma360_MicNLP_NLP_SETTING(byte timp013bma360_micnlp_nlp_setting)
        {
    		// Accepts 0 through 3 inclusive; 4 and above return false.
    		bool retVal = true;
    		if ((timp013bma360_micnlp_nlp_setting < 0) || 
    		    (timp013bma360_micnlp_nlp_setting > 3))
    		{
    			retVal = false;
    		}
    		else if (timp013bma360_micnlp_nlp_setting % 1 != 0 && 
    		         timp013bma360_micnlp_nlp_setting != 3)
    		{
    			retVal = false;
    		}
    		return retVal;
        }
        protected bool IsValidID(uint id)
        {
    		// Accepts 0 through 0xffffff00 inclusive.
    		bool retVal = true;
    		if ((id < 0) || 
    		    (id > 0xffffff00))
    		{
    			retVal = false;
    		}
    		else if (id % 1 != 0 && 
    		         id != 0xffffff00)
    		{
    			retVal = false;
    		}
    		return retVal;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
    		// Fails for null or more than 255 characters; the empty string passes.
    		bool retVal = true;
    		if ((rmrlabel == null) || 
    		    (rmrlabel.Length < 0) || 
    		    (rmrlabel.Length > 255))
    		{
    			retVal = false;
    		}
    		return retVal;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
    		bool retVal = true;
    		if ((rmrtype == null) || 
    		    (rmrtype.Length < 0) || 
    		    (rmrtype.Length > 255))
    		{
    			retVal = false;
    		}
    		return retVal;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Needs both an attached handler and the flag, so it is silent when nothing subscribes.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
