/*
 * Holds a signed reference gain for a beamforming microphone block, together with an ID and two
 * free-text strings, and converts it to and from text. All writes go through the setters,
 * including those from the constructors, SetDefaultValues, SetValues and SetEPACommandPayload. The
 * setters clamp the gain to −12…12 and store only values that pass their check. The text methods
 * emit the gain with block number 6 and parameter 1. The shared _SendNotification flag decides
 * whether setters raise PropertyChanged.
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
    // Class CTIMP013Beamforming_MicREFGAIN - PropertyName [TIMP013Beamforming_MicREFGAIN]
    public class CTIMP013Beamforming_MicREFGAIN : INotifyPropertyChanged
    {
        #region Struct

        /// <summary>
        /// The four stored values sit in this private struct, held by value; Equals compares its
        /// fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Beamforming_MicREFGAIN
        {
            public Int16 REFGAIN_GAIN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        #endregion

        #region Declarations

        private STIMP013Beamforming_MicREFGAIN _TIMP013Beamforming_MicREFGAIN;

        #endregion

        #region Constructors

        public CTIMP013Beamforming_MicREFGAIN()
        {
            // The strings start empty rather than null. Because the setters refuse null, they stay
            // non-null for the object's lifetime.
            _TIMP013Beamforming_MicREFGAIN.RmrLabel = string.Empty;
            _TIMP013Beamforming_MicREFGAIN.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// After this() sets defaults, SetValues copies the source through the setters, so each
        /// value is clamped and validated again. A null source throws NullReferenceException.
        /// </summary>
        public CTIMP013Beamforming_MicREFGAIN(CTIMP013Beamforming_MicREFGAIN timp013beamforming_micrefgain)
            : this()
        {
            SetValues(timp013beamforming_micrefgain);
        }

        ~CTIMP013Beamforming_MicREFGAIN()
        {
        }

        #endregion

        #region Properties

        public Int16 REFGAIN_GAIN
        {
            get { return _TIMP013Beamforming_MicREFGAIN.REFGAIN_GAIN; }
            set
            {
                // Clamps to −12…12 before validating, so 20 stores 12 and −30 stores −12.
                // PropertyChanged is raised whenever notifications are on, changed or not.
                if (value != _TIMP013Beamforming_MicREFGAIN.REFGAIN_GAIN)
                {
                    Int16 val = value;
                    if (val > 12) val = 12;
                    if (val < -12) val = -12;
                    if (IsValidREFGAIN_GAIN(val)) _TIMP013Beamforming_MicREFGAIN.REFGAIN_GAIN = val;
                }
                if (_SendNotification) OnPropertyChanged("REFGAIN_GAIN");
            }
        }

        public UInt32 ID
        {
            get { return _TIMP013Beamforming_MicREFGAIN.ID; }
            set
            {
                // IDs above 4294967040 are capped there; others are stored unchanged.
                if (value != _TIMP013Beamforming_MicREFGAIN.ID)
                {
                    UInt32 val = value;
                    if (val > 4294967040) val = 4294967040;
                    if (val < 0) val = 0;
                    if (IsValidID(val)) _TIMP013Beamforming_MicREFGAIN.ID = val;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013Beamforming_MicREFGAIN.RmrLabel; }
            set
            {
                // Null or more than 255 characters leaves the old label and throws nothing; the
                // empty string is allowed.
                if (value != _TIMP013Beamforming_MicREFGAIN.RmrLabel)
                {

                    string val = value;
                        if (IsValidRmrLabel(val)) _TIMP013Beamforming_MicREFGAIN.RmrLabel = val;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP013Beamforming_MicREFGAIN.RmrType; }
            set
            {
                // Accepts the same values as RmrLabel; a rejected value keeps the old one.
                if (value != _TIMP013Beamforming_MicREFGAIN.RmrType)
                {

                    string val = value;
                        if (IsValidRmrType(val)) _TIMP013Beamforming_MicREFGAIN.RmrType = val;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Additional XML Information

        /// <summary>
        /// The gain is parameter 1 with a payload field width of 8. ID and the strings have width
        /// 0, so only the gain counts toward the payload length.
        /// </summary>
        public static UInt32 REFGAIN_GAIN_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 REFGAIN_GAIN_MaxParameterSize
        {
            get { return 8; }
        }

        public static UInt32 REFGAIN_GAIN_PropertyID
        {
            get { return 1362; }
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
        /// Defaults are gain 0, ID 0 and empty strings, all set through the setters.
        /// </summary>
        public virtual void SetDefaultValues()
        {


            REFGAIN_GAIN = 0;

            ID = 0;

            RmrLabel = "";

            RmrType = "";
        }
    
        #endregion

        #region SetValues

        /// <summary>
        /// Copies the gain, ID and strings in that order. Each copy raises its own PropertyChanged
        /// when notifications are on.
        /// </summary>
        public void SetValues(CTIMP013Beamforming_MicREFGAIN timp013beamforming_micrefgain)
        {
            REFGAIN_GAIN = timp013beamforming_micrefgain.REFGAIN_GAIN;
            ID = timp013beamforming_micrefgain.ID;
            RmrLabel = timp013beamforming_micrefgain.RmrLabel;
            RmrType = timp013beamforming_micrefgain.RmrType;
        }

        #endregion

        #region Compare Methods

        public override bool Equals(object other)
        {
            // True only when all four stored fields match, with strings compared by content; null
            // or another type gives false.
            return (other is CTIMP013Beamforming_MicREFGAIN && _TIMP013Beamforming_MicREFGAIN.REFGAIN_GAIN == ((CTIMP013Beamforming_MicREFGAIN)other)._TIMP013Beamforming_MicREFGAIN.REFGAIN_GAIN && _TIMP013Beamforming_MicREFGAIN.ID == ((CTIMP013Beamforming_MicREFGAIN)other)._TIMP013Beamforming_MicREFGAIN.ID && _TIMP013Beamforming_MicREFGAIN.RmrLabel == ((CTIMP013Beamforming_MicREFGAIN)other)._TIMP013Beamforming_MicREFGAIN.RmrLabel && _TIMP013Beamforming_MicREFGAIN.RmrType == ((CTIMP013Beamforming_MicREFGAIN)other)._TIMP013Beamforming_MicREFGAIN.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region Validation Support Methods

        public virtual bool IsValid()
        {
            bool valid = false;
            if (IsValidREFGAIN_GAIN(_TIMP013Beamforming_MicREFGAIN.REFGAIN_GAIN) == true) return true;
            if (IsValidID(_TIMP013Beamforming_MicREFGAIN.ID) == true) return true;
            if (IsValidRmrLabel(_TIMP013Beamforming_MicREFGAIN.RmrLabel) == true) return true;
            if (IsValidRmrType(_TIMP013Beamforming_MicREFGAIN.RmrType) == true) return true;
            return valid;
        }

        #endregion

        #region Get String Methods

        // Get EPAConfig String 
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 3 and gain −5, configString gains the line "6,3,6,1,-5" plus CRLF; the minus
            // sign is written as-is.
            string configBeginning = String.Format("{0},{1},", ((ushort)6).ToString(), ID.ToString());
            GetEPAConfigString(configBeginning, ref configString);
        }

        // Get EPAConfig String 
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line, keeping the caller's existing text in front of it.
            configString = configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)6).ToString(), ((ushort)1).ToString(), REFGAIN_GAIN.ToString());
        }

        // Get EPAGroupConfig String 
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "6,<ID>" and no line break.
            configString = string.Format("{0},{1}", ((ushort)6).ToString(), ID.ToString());
        }

        // Get EPAMacro String
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so only block 6 with parameter 1 produces text. For prefix "G" and
            // gain −5 the result is "G,-5".
            macrostring = string.Empty;
            string header = String.Format("{0},{1},{2},", prefix, subBlockNumber.ToString(), parameterNumber.ToString());
            if (subBlockNumber == 6 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, REFGAIN_GAIN.ToString());
            }

        }

        // Get EPA Payload Length String
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The result is 8 plus 0, written as "8".
            UInt32 length = 0;
            length += REFGAIN_GAIN_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length.ToString());
        }

        // GetEPAPayload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Get REFGAIN_GAIN
            payload = payload + C1Packet.ConvertNumberToString(REFGAIN_GAIN, REFGAIN_GAIN_MaxParameterSize, REFGAIN_GAIN.ToString().Length);
        }

        // Set EPA Payload
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the gain from the start of payload using width 8. Convert.ToInt16 throws
            // OverflowException outside −32768…32767, and the setter then clamps anything beyond
            // ±12.
            Int32 payloadOffset = 0;

            // Set REFGAIN_GAIN
            REFGAIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, REFGAIN_GAIN_MaxParameterSize));
        }

        #endregion

        #region Additional Support Methods

        /// <summary>
        /// One switch for all four properties; values are still stored while it is off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts −12 through 12 inclusive. The setter clamps first, so every clamped value
        /// passes.
        /// </summary>
        protected bool IsValidREFGAIN_GAIN(Int16 refgain_gain)
        {
            bool valid = true;

            if (refgain_gain < -12 || refgain_gain > 12)
            {
                valid = false;
            }
            else if ((refgain_gain - (-12)) % 1 != 0 && refgain_gain != 12)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Accepts IDs up to and including 4294967040.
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
        /// Rejects null and strings longer than 255 characters.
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
            // Silent when there is no subscriber or when _SendNotification is false.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region Declarations
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so a new instance raises change events until SetSendNotification(false) is
        /// called.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
    }
}
