/*
 * Holds the output channel number of a beamforming microphone block, together with an ID and two
 * free-text strings, and converts it to and from text. Every write, including those from the
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload, goes through the setters.
 * The setters clamp the value, check it and store it only if the check passes. The text methods
 * read the stored values back, tagging the channel with block number 9 and parameter 1. The shared
 * _SendNotification flag governs whether setters raise PropertyChanged.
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
    // Class CTIMP013Beamforming_MicOUTPUT_CHANNEL - PropertyName [TIMP013Beamforming_MicOUTPUT_CHANNEL]
    public class CTIMP013Beamforming_MicOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        #region Struct

        /// <summary>
        /// The four stored values live in this private struct, held by value; Equals reads its
        /// fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Beamforming_MicOUTPUT_CHANNEL
        {
            public byte OUTPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        #endregion

        #region Declarations

        private STIMP013Beamforming_MicOUTPUT_CHANNEL _TIMP013Beamforming_MicOUTPUT_CHANNEL;

        #endregion

        #region Constructors

        public CTIMP013Beamforming_MicOUTPUT_CHANNEL()
        {
            // Making the strings empty before the defaults run means they never start as null. The
            // setters reject null afterwards, so these fields stay non-null.
            _TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the defaults via this(), then copies each source value through the setters, so each
        /// is clamped and validated again. A null source throws NullReferenceException.
        /// </summary>
        public CTIMP013Beamforming_MicOUTPUT_CHANNEL(CTIMP013Beamforming_MicOUTPUT_CHANNEL timp013beamforming_micoutput_channel)
            : this()
        {
            SetValues(timp013beamforming_micoutput_channel);
        }

        ~CTIMP013Beamforming_MicOUTPUT_CHANNEL()
        {
        }

        #endregion

        #region Properties

        public byte OUTPUT_CHANNEL_NUMBER
        {
            get { return _TIMP013Beamforming_MicOUTPUT_CHANNEL.OUTPUT_CHANNEL_NUMBER; }
            set
            {
                // Values above 16 are stored as 16, so setting 20 stores 16. PropertyChanged is
                // raised whenever notifications are on, even if the value did not change.
                if (value != _TIMP013Beamforming_MicOUTPUT_CHANNEL.OUTPUT_CHANNEL_NUMBER)
                {
                    byte val = value;
                    if (val > 16) val = 16;
                    if (val < 0) val = 0;
                    if (IsValidOUTPUT_CHANNEL_NUMBER(val)) _TIMP013Beamforming_MicOUTPUT_CHANNEL.OUTPUT_CHANNEL_NUMBER = val;
                }
                if (_SendNotification) OnPropertyChanged("OUTPUT_CHANNEL_NUMBER");
            }
        }

        public UInt32 ID
        {
            get { return _TIMP013Beamforming_MicOUTPUT_CHANNEL.ID; }
            set
            {
                // IDs above 4294967040 are clamped to 4294967040; smaller ones are stored as
                // given.
                if (value != _TIMP013Beamforming_MicOUTPUT_CHANNEL.ID)
                {
                    UInt32 val = value;
                    if (val > 4294967040) val = 4294967040;
                    if (val < 0) val = 0;
                    if (IsValidID(val)) _TIMP013Beamforming_MicOUTPUT_CHANNEL.ID = val;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrLabel; }
            set
            {
                // A null value or one longer than 255 characters is silently ignored and the old
                // label kept, but the change event still fires.
                if (value != _TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrLabel)
                {

                    string val = value;
                        if (IsValidRmrLabel(val)) _TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrLabel = val;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrType; }
            set
            {
                // Same acceptance rule as RmrLabel: null or over 255 characters keeps the previous
                // value.
                if (value != _TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrType)
                {

                    string val = value;
                        if (IsValidRmrType(val)) _TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrType = val;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Additional XML Information

        /// <summary>
        /// The channel number is parameter 1 with a payload field width of 6. ID and the strings
        /// have width 0, so only the channel counts toward the payload length.
        /// </summary>
        public static UInt32 OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 1378; }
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
        /// Defaults are channel 0, ID 0 and empty strings, each set through its setter.
        /// </summary>
        public virtual void SetDefaultValues()
        {


            OUTPUT_CHANNEL_NUMBER = 0;

            ID = 0;

            RmrLabel = "";

            RmrType = "";
        }
    
        #endregion

        #region SetValues

        /// <summary>
        /// Copies the channel, then ID, then the two strings. With notifications on, each copy
        /// raises its own PropertyChanged in that order.
        /// </summary>
        public void SetValues(CTIMP013Beamforming_MicOUTPUT_CHANNEL timp013beamforming_micoutput_channel)
        {
            OUTPUT_CHANNEL_NUMBER = timp013beamforming_micoutput_channel.OUTPUT_CHANNEL_NUMBER;
            ID = timp013beamforming_micoutput_channel.ID;
            RmrLabel = timp013beamforming_micoutput_channel.RmrLabel;
            RmrType = timp013beamforming_micoutput_channel.RmrType;
        }

        #endregion

        #region Compare Methods

        public override bool Equals(object other)
        {
            // Equal only when all four stored fields match, with strings compared by content. Null
            // or another type gives false.
            return (other is CTIMP013Beamforming_MicOUTPUT_CHANNEL && _TIMP013Beamforming_MicOUTPUT_CHANNEL.OUTPUT_CHANNEL_NUMBER == ((CTIMP013Beamforming_MicOUTPUT_CHANNEL)other)._TIMP013Beamforming_MicOUTPUT_CHANNEL.OUTPUT_CHANNEL_NUMBER && _TIMP013Beamforming_MicOUTPUT_CHANNEL.ID == ((CTIMP013Beamforming_MicOUTPUT_CHANNEL)other)._TIMP013Beamforming_MicOUTPUT_CHANNEL.ID && _TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrLabel == ((CTIMP013Beamforming_MicOUTPUT_CHANNEL)other)._TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrLabel && _TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrType == ((CTIMP013Beamforming_MicOUTPUT_CHANNEL)other)._TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrType);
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
            if (IsValidOUTPUT_CHANNEL_NUMBER(_TIMP013Beamforming_MicOUTPUT_CHANNEL.OUTPUT_CHANNEL_NUMBER) == true) return true;
            if (IsValidID(_TIMP013Beamforming_MicOUTPUT_CHANNEL.ID) == true) return true;
            if (IsValidRmrLabel(_TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrLabel) == true) return true;
            if (IsValidRmrType(_TIMP013Beamforming_MicOUTPUT_CHANNEL.RmrType) == true) return true;
            return valid;
        }

        #endregion

        #region Get String Methods

        // Get EPAConfig String 
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 12 and channel 3, configString gains "12" in the prefix "9,12," and the full
            // appended line is "9,12,9,1,3" plus CRLF.
            string configBeginning = String.Format("{0},{1},", ((ushort)9).ToString(), ID.ToString());
            GetEPAConfigString(configBeginning, ref configString);
        }

        // Get EPAConfig String 
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Adds one CRLF-terminated line after whatever configString already holds, so repeated
            // calls build a multi-line block.
            configString = configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)9).ToString(), ((ushort)1).ToString(), OUTPUT_CHANNEL_NUMBER.ToString());
        }

        // Get EPAGroupConfig String 
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString entirely with "9,<ID>", without a line break.
            configString = string.Format("{0},{1}", ((ushort)9).ToString(), ID.ToString());
        }

        // Get EPAMacro String
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Starts empty, and only block 9 with parameter 1 fills it. For prefix "P" and channel
            // 16 the result is "P,16".
            macrostring = string.Empty;
            string header = String.Format("{0},{1},{2},", prefix, subBlockNumber.ToString(), parameterNumber.ToString());
            if (subBlockNumber == 9 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, OUTPUT_CHANNEL_NUMBER.ToString());
            }

        }

        // Get EPA Payload Length String
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The result is 6 plus 0, written as "6".
            UInt32 length = 0;
            length += OUTPUT_CHANNEL_NUMBER_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length.ToString());
        }

        // GetEPAPayload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Get OUTPUT_CHANNEL_NUMBER
            payload = payload + C1Packet.ConvertNumberToString(OUTPUT_CHANNEL_NUMBER, OUTPUT_CHANNEL_NUMBER_MaxParameterSize, OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }

        // Set EPA Payload
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the channel from the start of payload using width 6. Convert.ToByte throws
            // OverflowException outside 0–255, and the setter then clamps 17 to 255 down to 16.
            Int32 payloadOffset = 0;

            // Set OUTPUT_CHANNEL_NUMBER
            OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        #endregion

        #region Additional Support Methods

        /// <summary>
        /// Applies to all four properties at once; stored values are unaffected.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts 0 through 16 inclusive. After the setter's clamp, every value passes.
        /// </summary>
        protected bool IsValidOUTPUT_CHANNEL_NUMBER(byte output_channel_number)
        {
            bool valid = true;

            if (output_channel_number < 0 || output_channel_number > 16)
            {
                valid = false;
            }
            else if (output_channel_number % 1 != 0 && output_channel_number != 16)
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
        /// Null fails, and so do lengths over 255; an empty string passes.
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
            // Raises nothing while _SendNotification is false, even when called directly.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region Declarations
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared by every setter and by OnPropertyChanged; true until SetSendNotification(false)
        /// is called.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
    }
}
