/*
 * Holds a one-byte output channel number limited to 0–16, an ID and two text fields for a block
 * that its config and macro strings label with sub-block number 11. It writes the channel number
 * into config lines, macro fragments and a 6-character command payload, and it can read the number
 * back from such a payload. The constructor, SetDefaultValues, SetValues and SetEPACommandPayload
 * all write through the setters. Each setter clamps, keeps the old value when a check fails, and
 * raises PropertyChanged unless SetSendNotification turned it off. All state sits in one private
 * struct that Equals reads directly.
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
    public class CTIMP013Bma360_MicOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential, 1-byte-packed layout; only this class's properties, Equals and IsValid touch
        /// the struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013Bma360_MicOUTPUT_CHANNEL
        {
            public byte TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; 
    		public uint ID; 
    		public string RmrLabel;
    		public string RmrType; 
        }

        /// <summary>
        /// Sole storage for the four values; the properties wrap it, and Equals compares its fields
        /// directly.
        /// </summary>
        private STIMP013Bma360_MicOUTPUT_CHANNEL _TIMP013Bma360_MicOUTPUT_CHANNEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch: both the setters and OnPropertyChanged check it before raising an event.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP013Bma360_MicOUTPUT_CHANNEL()
        {
            // Replaces the struct's null strings with empty ones before the defaults run. The
            // later empty-string assignments then match and are skipped, and the getters never
            // return null.
            _TIMP013Bma360_MicOUTPUT_CHANNEL.RmrLabel = String.Empty; 
            _TIMP013Bma360_MicOUTPUT_CHANNEL.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first, so defaults are in place, then copies the
        /// source through the setters. Passing null throws NullReferenceException.
        /// </summary>
        public CTIMP013Bma360_MicOUTPUT_CHANNEL(CTIMP013Bma360_MicOUTPUT_CHANNEL timp013bma360_micoutput_channel) : this()
        {
            SetValues(timp013bma360_micoutput_channel);
        }

        ~CTIMP013Bma360_MicOUTPUT_CHANNEL()
        {
        }

        public byte TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get { return _TIMP013Bma360_MicOUTPUT_CHANNEL.TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
            set
            {
                // Only a different value is clamped, checked and stored. The event below is raised
                // even when nothing changed or the check failed.
                if (value != _TIMP013Bma360_MicOUTPUT_CHANNEL.TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte newValue = value;
                    // Over-range input is clamped, not refused: assigning 20 stores 16, and
                    // assigning 5 stores 5.
                    if (newValue > 16)
                        newValue = 16;
                    if (newValue < 0)
                        newValue = 0;     
                    if (IsValidTIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(newValue))
                        _TIMP013Bma360_MicOUTPUT_CHANNEL.TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
            }
        }

        public uint ID
        {
            get { return _TIMP013Bma360_MicOUTPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP013Bma360_MicOUTPUT_CHANNEL.ID)
                {
                    uint newValue = value;
                    // Clamps at 0xffffff00, so 0xffffffff becomes 0xffffff00 and 100 stays 100.
                    if (newValue > 0xffffff00)
                        newValue = 0xffffff00;
                    if (newValue < 0x00000000)
                        newValue = 0x00000000;     
                    if (IsValidID(newValue))
                        _TIMP013Bma360_MicOUTPUT_CHANNEL.ID = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013Bma360_MicOUTPUT_CHANNEL.RmrLabel; }
            set
            {
                // A null type, or one longer than 255 characters, is refused and the old text is
                // kept; the event still fires.
                if (value != _TIMP013Bma360_MicOUTPUT_CHANNEL.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                        _TIMP013Bma360_MicOUTPUT_CHANNEL.RmrLabel = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP013Bma360_MicOUTPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP013Bma360_MicOUTPUT_CHANNEL.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                        _TIMP013Bma360_MicOUTPUT_CHANNEL.RmrType = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Metadata per parameter: the channel number is parameter 1 with a payload width of 6. The
        /// other three have parameter number 0 and width 0.
        /// </summary>
        public static uint TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber => 1;
        public static uint TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize => 6;
        public static uint TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID => 3540;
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
        /// Defaults go through the setters, so the channel number starts at 0 with clamping
        /// applied. An event is raised only if a handler is already attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Assigns the source's four values in order through this object's setters, so each one is
        /// clamped, checked and announced as a normal write would be.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicOUTPUT_CHANNEL timp013bma360_micoutput_channel)
        {
            TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp013bma360_micoutput_channel.TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; 
            ID = timp013bma360_micoutput_channel.ID; 
            RmrLabel = timp013bma360_micoutput_channel.RmrLabel; 
            RmrType = timp013bma360_micoutput_channel.RmrType; 
        }
        /// <summary>
        /// Field-by-field comparison of the stored struct, with strings compared by content. A null
        /// argument or another type returns false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP013Bma360_MicOUTPUT_CHANNEL &&
                _TIMP013Bma360_MicOUTPUT_CHANNEL.TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP013Bma360_MicOUTPUT_CHANNEL)other)._TIMP013Bma360_MicOUTPUT_CHANNEL.TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && 
                _TIMP013Bma360_MicOUTPUT_CHANNEL.ID == ((CTIMP013Bma360_MicOUTPUT_CHANNEL)other)._TIMP013Bma360_MicOUTPUT_CHANNEL.ID && 
                _TIMP013Bma360_MicOUTPUT_CHANNEL.RmrLabel == ((CTIMP013Bma360_MicOUTPUT_CHANNEL)other)._TIMP013Bma360_MicOUTPUT_CHANNEL.RmrLabel && 
                _TIMP013Bma360_MicOUTPUT_CHANNEL.RmrType == ((CTIMP013Bma360_MicOUTPUT_CHANNEL)other)._TIMP013Bma360_MicOUTPUT_CHANNEL.RmrType); 
        }
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// True when at least one of the four stored fields passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidTIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP013Bma360_MicOUTPUT_CHANNEL.TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) || 
                IsValidID(_TIMP013Bma360_MicOUTPUT_CHANNEL.ID) || 
                IsValidRmrLabel(_TIMP013Bma360_MicOUTPUT_CHANNEL.RmrLabel) || 
                IsValidRmrType(_TIMP013Bma360_MicOUTPUT_CHANNEL.RmrType) 
            );
        }
        /// <summary>
        /// Uses block number 11 and the ID as the prefix. With ID 7 and channel 12, the appended
        /// line is 11,7,11,1,12 followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = $"{(ushort)11},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends a single CRLF-terminated line to configString: the given prefix, sub-block 11,
        /// parameter 1 and the channel number.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += $"{configBeginning}{(ushort)11},{(ushort)1},{TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER}\r\n";
        }
        /// <summary>
        /// Replaces configString entirely with block number and ID, for example 11,7.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{(ushort)11},{ID}";
        }
        /// <summary>
        /// Starts from an empty result, and fills it only for sub-block 11, parameter 1. Prefix P
        /// with channel 12 gives P,12.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 11)
            {
                if (parameterNumber == 1)
                    macrostring = $"{prefix},{TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER}";
            }
        }
        /// <summary>
        /// Adds the fixed widths 6 + 0, so the text is always 6 whatever the field values.
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength)
        {
            uint payloadsize = 0;
            payloadsize += TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize; 
            payloadsize += ID_MaxParameterSize; 
            payloadLength = $"{payloadsize}";
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Hands C1Packet the channel number, its 6-character width and the length of its
            // decimal text: 1 for 0–9, 2 for 10–16.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length); 
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads from offset 0 for up to 6 characters. A result above 255 makes Convert.ToByte
            // throw OverflowException, and 17 to 255 are clamped to 16 by the setter.
            int offset = 0; 
            TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }
        /// <summary>
        /// Stores the flag for all four properties, covering both setter-driven events and direct
        /// OnPropertyChanged calls.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        protected bool IsValidTIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp013bma360_micoutput_channel_output_channel_number)
        {
    		// True for 0 through 16 inclusive, false for 17 and above.
    		bool retVal = true;
    		if ((timp013bma360_micoutput_channel_output_channel_number < 0) || 
    		    (timp013bma360_micoutput_channel_output_channel_number > 16))
    		{
    			retVal = false;
    		}
    		else if (timp013bma360_micoutput_channel_output_channel_number % 1 != 0 && 
    		         timp013bma360_micoutput_channel_output_channel_number != 16)
    		{
    			retVal = false;
    		}
    		return retVal;
        }
        protected bool IsValidID(uint id)
        {
    		// True for 0 through 0xffffff00 inclusive.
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
    		// False for null or text over 255 characters; an empty label is accepted.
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
    		// Same rule as the label check: non-null and at most 255 characters.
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
        /// Raises the event only when a handler is attached and notifications are enabled.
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
